namespace PriteVio { public partial class frmVCTTest : System.Windows.Forms.Form {} }
