/*
 * Holds the download addresses that the constructor builds from the UpdateURL app setting, plus
 * the installed version read from version.txt.
 */
using Microsoft.VisualBasic;
using System;
using System.Windows.Forms;
using static Microsoft.VisualBasic.Conversion;
using static Microsoft.VisualBasic.Strings;
using static Microsoft.VisualBasic.Constants;
using static Microsoft.VisualBasic.FileSystem;
using static Microsoft.VisualBasic.Information;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.VBMath;

namespace DrataZa
{
    public partial class startupForm
    {
        // Member Variables
        private string VersionURL;
        private string exeURL;
        private string updaterURL;
        /// <summary>
        /// Set to null when the first line of version.txt won't parse, which leads the Load handler
        /// to download Assistant.exe again.
        /// </summary>
        private Version curVersion;
    }

}
