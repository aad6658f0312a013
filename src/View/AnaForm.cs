/*
 * Builds the main window in code: an MDI container with a single menu entry that opens a sales
 * report as a child form sharing this window's clsMain.
 */
using System.Drawing;
using System.Windows.Forms;
using ZalriTo.Controller;
using ZalriTo.View.Sales_Report;

namespace ZalriTo.View
{
    /// <summary>The main window: an MDI container whose menu opens the reports as its children.</summary>
    public class AnaForm : Form
    {
        private readonly clsMain cMain;

        public AnaForm(clsMain cMain)
        {
            this.cMain = cMain;
            var mnuAna = new MenuStrip();
            mnuAna.Items.Add(new ToolStripMenuItem("Satış Raporu", null, mnuSatisRaporu_Click) { Name = "mnuSatisRaporu" });
            Controls.Add(mnuAna);
            MainMenuStrip = mnuAna;
            IsMdiContainer = true;
            ClientSize = new Size(1000, 700);
            Text = "ZalriTo";
        }

        private void mnuSatisRaporu_Click(object sender, System.EventArgs e)
        {
            // Each click creates a new report form, so repeated clicks open several children, each
            // holding a reference back to this window.
            new frmSalesReport(cMain) { MdiParent = this, AnaForm = this }.Show();
        }
    }
}
