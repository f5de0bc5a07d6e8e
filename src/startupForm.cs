using DrataZa.My;
using System;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using static Microsoft.VisualBasic.Conversion;
using static Microsoft.VisualBasic.Strings;
using static Microsoft.VisualBasic.Constants;
using static Microsoft.VisualBasic.FileSystem;
using static Microsoft.VisualBasic.Information;
using static Microsoft.VisualBasic.Interaction;
using static Microsoft.VisualBasic.VBMath;

namespace DrataZa
{
    public partial class startupForm : Form
    {
        public startupForm()
        {
            Load += new EventHandler(startupForm_Load);
            // UpdateURL is used as a plain prefix, so it must end with its separator: a base of
            // "x/" gives "x/version.txt". If the key is missing, null concatenates as empty and
            // only the file name remains.
            VersionURL = ConfigurationManager.AppSettings["UpdateURL"] + "version.txt";
            exeURL = ConfigurationManager.AppSettings["UpdateURL"] + "Assistant.exe";
            updaterURL = ConfigurationManager.AppSettings["UpdateURL"] + "update.exe";
            InitializeComponent();
        }
        // This is the startup function. Like the name suggests, it check for updates, and downloads/replaces newer files.
        // This is also where the assitant program is launched.
        private void startupForm_Load(object sender, EventArgs e)
        {
            // First we check to see if we have the version.txt file and the Assistant.exe file.
            // If either of these files is missing, we want to just download the whole program.
            // To do this, we call the DownloadFile() function using the Assistant.exe URL and download directory.
            // Finally, after downloading the Assistant.exe file, we need to shell to that file and kill this program.
            if ((!(My.MyProject.Computer.FileSystem.FileExists("version.txt"))|!(My.MyProject.Computer.FileSystem.FileExists("Assistant.exe"))))
            {
                DownloadFile(exeURL, "Assistant.exe");
                // Shell returns at once because Wait is false; EndApp then stops the updater, so
                // nothing below runs after this branch.
                Interaction.Shell(Path.GetFullPath("Assistant.exe"), AppWinStyle.NormalFocus, false, -1);
                ProjectData.EndApp();
            }
            // Next we try and read the version.txt file. if its version can't be parsed, we just delete it, download the assistant and shell. Otherwise we continue.
            string[] versionLines = File.ReadAllLines("version.txt");
            try
            {
                curVersion = new Version(versionLines[0]);
            }
            catch (Exception)
            {
                curVersion = null;
            }
            // Check to see if we have properly converted the version.txt file into a Version object. if we couldn't then we simply download and start the Assistant.
            if (curVersion is null)
            {
                // We attempt to delete the version.txt file. if we can't, we just throw a message and kill the updater.
                try
                {
                    My.MyProject.Computer.FileSystem.DeleteFile("version.txt");
                }
                catch (Exception)
                {
                    Interaction.MsgBox("The version.txt file is in the wrong format. The updater cannot read/delete this file. Please manually delete it and relaunch update.exe", MsgBoxStyle.Critical, "Critial Error");
                    ProjectData.EndApp();
                }
                // This is reached only when the delete succeeded, since the catch ends the
                // process.
                DownloadFile(exeURL, "Assistant.exe");
                Interaction.Shell(Path.GetFullPath("Assistant.exe"), AppWinStyle.NormalFocus, false, -1);
                ProjectData.EndApp();
            }
            Console.WriteLine("Current Version: " + curVersion.ToString());
            // This is reached only with a parsed curVersion, because every path above that leaves
            // it null ends the process.
            CheckVersion();
            ProjectData.EndApp();
        }
        // This function's job is to check the website for a new version of the file. If no new version found, assistant is launched. Otherwise it attempts to download the new version and then launch it.
        private void CheckVersion()
        {
            // First we check to see if, for some reason the tmp_version.txt file exists.
            // If said file does exist, we simply attempt to delete it. If we can't delete it, throw a message and kill the updater program.
            if (My.MyProject.Computer.FileSystem.FileExists("tmp_version.txt"))
            {
                try
                {
                    My.MyProject.Computer.FileSystem.DeleteFile("tmp_version.txt");
                }
                catch (Exception)
                {
                    Interaction.MsgBox("Unable to delete tmp_version.txt! If the file is open in another program please close it and run this updater again!", MsgBoxStyle.Critical, "Error!");
                    ProjectData.EndApp();
                }
            }
            // Next we download the online version file to the tmp_version.txt file. 
            DownloadFile(VersionURL, "tmp_version.txt");
            string[] lines = File.ReadAllLines("tmp_version.txt");
            // This is necessary to make EITHER wrap the try/catch OR assign inside the try/catch
            Version newVersion = new Version("0.0.0.0");
            // We convert the downloaded text into a Version object, which has built in methods for comparing versions.
            try
            {
                newVersion = new Version(lines[0]);
            }
            catch (Exception)
            {
                Interaction.MsgBox("Invalid version text file downloaded! Unable to verify this version of the app. The updater will now close and attempt to launch the assistant.", MsgBoxStyle.Critical, "Fatal error!");
                LaunchAssistant();
                // This is reached only when LaunchAssistant returns, which happens when
                // Assistant.exe is missing; EndApp then stops the process before newVersion is
                // read.
                newVersion = null;
                ProjectData.EndApp();
            }
            // Only a strictly newer online version triggers a download. Unset parts compare as
            // lower, so "1.2" counts as older than "1.2.0".
            Console.WriteLine("Latest version found: " + newVersion.ToString());
            // We compare the online version to the installed Assistant's version from version.txt.
            if ((newVersion.CompareTo(curVersion) > 0) && My.MyProject.Computer.FileSystem.FileExists("Assistant.exe"))
            {
                // First we try to delete the old Assistant.exe file.
                // if we CAN'T delete it, we just throw a critical error and kill the updater.
                try
                {
                    My.MyProject.Computer.FileSystem.DeleteFile("Assistant.exe");
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox("Your app needs to be updated but the updater couldn't delete the old Assistant.exe file because of the following error: " + ex.Message + "\r\nPlease delete the Assistant.exe file manually and restart update.exe", MsgBoxStyle.Critical, "Critical Error");
                    ProjectData.EndApp();
                }
                Console.WriteLine("Downloading Assistant.exe");
                // Next we use the download file command of the web client to (faster) and easier Internet functionality.
                DownloadFile(exeURL, "Assistant.exe");
            }
            LaunchAssistant();
        }
        // This function simply prompts the user to download the missing file.
        private void PromptToDownloadNewVersion()
        {
            // The network check comes after the answer; on No or without a network nothing happens
            // and control returns to the caller.
            if ((Interaction.MsgBox("You are missing the Assistant.exe file! Would you like to download the latest version from GitHub?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, "Download missing file?") == MsgBoxResult.Yes && My.MyProject.Computer.Network.IsAvailable))
            {
                DownloadFile(exeURL, "Assistant.exe");
                Interaction.Shell(Path.GetFullPath("Assistant.exe"), AppWinStyle.NormalFocus, false, -1);
            }
        }
        // This is a custom DownloadFile function that tries to make error handling easier to manage and easier to read/understnad.
        // It just wrap the built in network func and adds deleting file and wrapping error checks.
        private void DownloadFile(string url, string name)
        {
            // First it checks to see if both parameters are valid.
            if (!(url.Equals("") | name.Equals("")))
            {
                // We check to see if the computer has an Internet connection. If we have no connection we want to kill the app.
                if (!My.MyProject.Computer.Network.IsAvailable)
                {
                    // The network is checked before the old file is deleted, so an offline run
                    // leaves the existing copy in place.
                    Interaction.MsgBox("Your network is unavailable! The updater will now close.", MsgBoxStyle.Critical, "No network!");
                    ProjectData.EndApp();
                }
                // We then check to see if the file already exits, If it does we attempt to delete it.
                if (My.MyProject.Computer.FileSystem.FileExists(name))
                {
                    try
                    {
                        // The two-argument Network.DownloadFile does not overwrite an existing
                        // file, so the target is removed first.
                        My.MyProject.Computer.FileSystem.DeleteFile(name);
                    }
                    catch (Exception ex)
                    {
                        Interaction.MsgBox("The updater is trying to download and replace the file '" + name + "' but it can't because when it tries to delete the old file the following error occurs: '" + ex.Message + "'\r\n\r\nThe updater will now close. Please try relaunching it.", MsgBoxStyle.Critical, "Critical Error!");
                        ProjectData.EndApp();
                    }
                }
                // Finally we attepmt to download the file. if we come accross any errors, just display a message and kill the app.
                try
                {
                    // Names are relative to the current directory, the same one Path.GetFullPath
                    // uses when the file is launched.
                    My.MyProject.Computer.Network.DownloadFile(url, name);
                }
                catch (Exception ex)
                {
                    Interaction.MsgBox("There was an error while downloading a file. The updater will now close.\r\nError: '" + ex.Message + "'", MsgBoxStyle.Critical, "Error!");
                    ProjectData.EndApp();
                }
            }
        }
        // This is a very simple function. It basically just checks to see if Assistant.exe exists, and if it does, then we shell it and end the updater.
        // Otherwise the user is asked whether to download it.
        private void LaunchAssistant()
        {
            if (My.MyProject.Computer.FileSystem.FileExists("Assistant.exe"))
            {
                Interaction.Shell(Path.GetFullPath("Assistant.exe"), AppWinStyle.NormalFocus, false, -1);
                ProjectData.EndApp();
            }
            else
            {
                PromptToDownloadNewVersion();
            }
        }
    }
}
