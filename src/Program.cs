/*
 * Sets up the application. It installs the UI thread exception handler, turns on skinned forms and
 * fixes the culture to en-US before any form exists. It then shows a splash while MainForm2 is
 * built, titled from the first argument if one is given, and runs it.
 */
using System;
using System.Windows.Forms;
using System.Threading;
using DevExpress.Skins;
using DevExpress.LookAndFeel;
using DevExpress.XtraEditors;
using System.Globalization;

public sealed class Program
{
	[STAThread()]
	static void Main(string[] args) 
	{
        System.Windows.Forms.Application.ThreadException += new System.Threading.ThreadExceptionEventHandler(new ThreadExceptionHandler().OnThreadException);
        DevExpress.Skins.SkinManager.EnableFormSkins();
        Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");

        SplashForm f = new SplashForm();
        f.Show();
        f.Refresh();

        MainForm2 frmBase = new MainForm2();
        if (args.Length > 0)
        {
            frmBase.SetTitle(args[0]);
        }
        System.Windows.Forms.Application.Run(frmBase);
	}
}
