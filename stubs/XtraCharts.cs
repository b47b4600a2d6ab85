namespace DevExpress.XtraCharts { public class ChartControl : System.Windows.Forms.Control {} public class Series {} public class ConstantLine {} }
namespace DevExpress.Utils { public enum DefaultBoolean { True, False } }
