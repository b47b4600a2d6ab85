/*
 * Configures log4net from the application's XML configuration, then runs the main form on an STA
 * thread until it closes.
 */
using System;
using System.Windows.Forms;

namespace PriteVio
{
	static class Program
	{
		[STAThread]
		static void Main()
		{
			log4net.Config.XmlConfigurator.Configure();
			Application.EnableVisualStyles();
			Application.SetCompatibleTextRenderingDefault(false);
			Application.Run(new FrmMain());
		}
	}
}
