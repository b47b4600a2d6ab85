/*
 * Declares the partial form's shared log4net logger and a set of private delegate types, each
 * fixing one method signature, such as a combo box with an index, a value and series name, a log
 * entry's fields, or a response dictionary.
 */
using System.Collections.Generic;
using System.IO.Ports;
using System.Management;
using System.Media;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Timers;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using log4net;
using log4net.Config;
using HtmlAgilityPack;

namespace PriteVio
{
    public partial class FrmMain : Form
    {
        /// <summary>
        /// DeclaringType is FrmMain here, so the static logger is named after the form class and
        /// shared by every instance.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        private delegate void FormDel();
        private delegate void ComboDel(ComboBox combobox, int index);
        private delegate void DisplayDel(string value, string name);
        private delegate void SearchDel(string Serial);
        private delegate void SeriesDel(double value, string series);
        private delegate void LogDel(string date, string level, string location, string message);
        private delegate void AdvDel(string address, string data);
        private delegate void StatusDel(string speed, string duplex, string link, string name);
        private delegate void AxisDel();
        private delegate void ComsDel();
        /// <summary>
        /// The response arrives as a string-to-string dictionary.
        /// </summary>
        private delegate void DisplayResponseDelegate(Dictionary<string, string> response);
        private delegate void ControlDel(Control control);
        private delegate void TXDisableDel(string disable, Control control);
    }
}
