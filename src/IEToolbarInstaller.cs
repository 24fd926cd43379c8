/*
 * Registers this assembly for COM on install and, on uninstall, removes the data folder and the
 * AccountSuitcase registry keys before unregistering it. Install runs the base step first,
 * registers the assembly with its code base, then records the install time; a failed registration
 * throws InstallException. Uninstall ignores errors from its cleanup steps, so they never block
 * unregistration, which runs last.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration.Install;
using System.Reflection;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace IEToolbarEngine
{
    [RunInstaller(true)]
    public class IEToolbarInstaller : Installer
    {
        private System.ComponentModel.IContainer components;

        public IEToolbarInstaller()
        {
            InitializeComponent();
        }

        public override void Install(IDictionary stateSaver)
        {
            base.Install(stateSaver);

            RegistrationServices RegSrv = new RegistrationServices();
            // SetCodeBase records the assembly's file path in the registration, so COM can load it
            // from its install folder without the global assembly cache.
            if (!RegSrv.RegisterAssembly(this.GetType().Assembly, AssemblyRegistrationFlags.SetCodeBase))
            {
                throw new System.Configuration.Install.InstallException("Failed To Register for COM");
            }
            // Reached only after registration succeeds, so a failed install leaves the date unset.
            IEToolbarEngine.InstallationDate = DateTime.Now;
        }

        protected override void OnCommitted(System.Collections.IDictionary savedState)
        {
            base.OnCommitted(savedState);
        }

        protected override void OnAfterInstall(System.Collections.IDictionary savedState)
        {
            base.OnAfterInstall(savedState);
        }

        public override void Uninstall(System.Collections.IDictionary savedState)
        {
            String sFolder = IEToolbarEngine.DataFolder;
            try
            {
                // The recursive delete removes the folder and everything in it; a missing folder
                // or locked file throws, and that exception is ignored.
                System.IO.Directory.Delete(sFolder, true);
            }
            catch (Exception)
            {
            }

            try
            {
                // A missing key is skipped, so an absent LocalMachine key leaves the CurrentUser key to be deleted.
                Registry.LocalMachine.DeleteSubKeyTree(@"Software\AccountSuitcase", false);
                Registry.CurrentUser.DeleteSubKeyTree(@"Software\AccountSuitcase", false);
            }
            catch (Exception)
            {
            }

            // Base uninstall runs before COM unregistration, so an exception here stops
            // UnregisterAssembly from running.
            base.Uninstall(savedState);

            RegistrationServices RegSrv = new RegistrationServices();
            if (!RegSrv.UnregisterAssembly(this.GetType().Assembly))
            {
                throw new System.Configuration.Install.InstallException("Failed To Unregister for COM");
            }
        }

        protected override void Dispose(bool disposing)
        {
            // InitializeComponent creates no container, so components stays null and this branch
            // is skipped.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
        }
        #endregion
    }

}
