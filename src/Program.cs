/*
 * Starts the app on an STA thread and runs the WinForms loop on AppCore's context, exiting at once
 * if it is null.
 */
using System;
using System.Windows.Forms;
using BelleNor.CompanyUserPc.AppMain;

namespace BelleNor.CompanyUserPc
{
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            ApplicationContext context = AppCore.Instance.InitializeInstance();
            if (context != null)
                Application.Run(context);
        }
    }
}
