namespace ZalriTo.View.Sales_Report
{
    partial class frmSalesReport
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSalesReport));
            this.pnTop = new DevExpress.XtraEditors.PanelControl();
            this.btnFiltreKayit = new DevExpress.XtraEditors.SimpleButton();
            this.btnSorgula = new DevExpress.XtraEditors.SimpleButton();
            this.chkYil = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkUrunGrubu = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkMusteriKodu = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkSezon = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkMagazalar = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.chkMarkalar = new DevExpress.XtraEditors.CheckedComboBoxEdit();
            this.lblYil = new DevExpress.XtraEditors.LabelControl();
            this.lblUrunGrubu = new DevExpress.XtraEditors.LabelControl();
            this.lblMusteriKodu = new DevExpress.XtraEditors.LabelControl();
            this.lblSezon = new DevExpress.XtraEditors.LabelControl();
            this.lblMagazalar = new DevExpress.XtraEditors.LabelControl();
            this.lblMarkalar = new DevExpress.XtraEditors.LabelControl();
            this.pnFill = new DevExpress.XtraEditors.PanelControl();
            this.spControl = new DevExpress.XtraSpreadsheet.SpreadsheetControl();
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).BeginInit();
            this.pnTop.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkYil.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUrunGrubu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMusteriKodu.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSezon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMagazalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarkalar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnFill)).BeginInit();
            this.pnFill.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnTop
            // 
            this.pnTop.Controls.Add(this.btnFiltreKayit);
            this.pnTop.Controls.Add(this.btnSorgula);
            this.pnTop.Controls.Add(this.chkYil);
            this.pnTop.Controls.Add(this.chkUrunGrubu);
            this.pnTop.Controls.Add(this.chkMusteriKodu);
            this.pnTop.Controls.Add(this.chkSezon);
            this.pnTop.Controls.Add(this.chkMagazalar);
            this.pnTop.Controls.Add(this.chkMarkalar);
            this.pnTop.Controls.Add(this.lblYil);
            this.pnTop.Controls.Add(this.lblUrunGrubu);
            this.pnTop.Controls.Add(this.lblMusteriKodu);
            this.pnTop.Controls.Add(this.lblSezon);
            this.pnTop.Controls.Add(this.lblMagazalar);
            this.pnTop.Controls.Add(this.lblMarkalar);
            this.pnTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTop.Location = new System.Drawing.Point(0, 0);
            this.pnTop.Name = "pnTop";
            this.pnTop.Size = new System.Drawing.Size(806, 149);
            this.pnTop.TabIndex = 0;
            // 
            // btnFiltreKayit
            // 
            this.btnFiltreKayit.Location = new System.Drawing.Point(162, 111);
            this.btnFiltreKayit.Name = "btnFiltreKayit";
            this.btnFiltreKayit.Size = new System.Drawing.Size(133, 23);
            this.btnFiltreKayit.TabIndex = 2;
            this.btnFiltreKayit.Text = "&Filtre Kayıt";
            this.btnFiltreKayit.Click += new System.EventHandler(this.btnFiltreKayit_Click);
            // 
            // btnSorgula
            // 
            this.btnSorgula.Location = new System.Drawing.Point(23, 111);
            this.btnSorgula.Name = "btnSorgula";
            this.btnSorgula.Size = new System.Drawing.Size(133, 23);
            this.btnSorgula.TabIndex = 2;
            this.btnSorgula.Text = "&Çalıştır";
            this.btnSorgula.Click += new System.EventHandler(this.btnSorgula_Click);
            // 
            // chkYil
            // 
            this.chkYil.Location = new System.Drawing.Point(460, 85);
            this.chkYil.Name = "chkYil";
            this.chkYil.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkYil.Size = new System.Drawing.Size(219, 20);
            this.chkYil.TabIndex = 1;
            // 
            // chkUrunGrubu
            // 
            this.chkUrunGrubu.Location = new System.Drawing.Point(460, 48);
            this.chkUrunGrubu.Name = "chkUrunGrubu";
            this.chkUrunGrubu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkUrunGrubu.Size = new System.Drawing.Size(219, 20);
            this.chkUrunGrubu.TabIndex = 1;
            // 
            // chkMusteriKodu
            // 
            this.chkMusteriKodu.Location = new System.Drawing.Point(127, 85);
            this.chkMusteriKodu.Name = "chkMusteriKodu";
            this.chkMusteriKodu.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkMusteriKodu.Size = new System.Drawing.Size(219, 20);
            this.chkMusteriKodu.TabIndex = 1;
            // 
            // chkSezon
            // 
            this.chkSezon.Location = new System.Drawing.Point(460, 14);
            this.chkSezon.Name = "chkSezon";
            this.chkSezon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkSezon.Size = new System.Drawing.Size(219, 20);
            this.chkSezon.TabIndex = 1;
            // 
            // chkMagazalar
            // 
            this.chkMagazalar.Location = new System.Drawing.Point(127, 48);
            this.chkMagazalar.Name = "chkMagazalar";
            this.chkMagazalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkMagazalar.Properties.DisplayMember = "StoreDescription";
            this.chkMagazalar.Properties.ValueMember = "StoreCode";
            this.chkMagazalar.Size = new System.Drawing.Size(219, 20);
            this.chkMagazalar.TabIndex = 1;
            // 
            // chkMarkalar
            // 
            this.chkMarkalar.Location = new System.Drawing.Point(127, 14);
            this.chkMarkalar.Name = "chkMarkalar";
            this.chkMarkalar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.chkMarkalar.Properties.DisplayMember = "AttributeDescription";
            this.chkMarkalar.Properties.SelectAllItemCaption = "Hepsini Seç";
            this.chkMarkalar.Properties.ValueMember = "AttributeCode";
            this.chkMarkalar.Size = new System.Drawing.Size(219, 20);
            this.chkMarkalar.TabIndex = 1;
            // 
            // lblYil
            // 
            this.lblYil.Location = new System.Drawing.Point(382, 88);
            this.lblYil.Name = "lblYil";
            this.lblYil.Size = new System.Drawing.Size(10, 13);
            this.lblYil.TabIndex = 0;
            this.lblYil.Text = "Yıl";
            // 
            // lblUrunGrubu
            // 
            this.lblUrunGrubu.Location = new System.Drawing.Point(382, 55);
            this.lblUrunGrubu.Name = "lblUrunGrubu";
            this.lblUrunGrubu.Size = new System.Drawing.Size(55, 13);
            this.lblUrunGrubu.TabIndex = 0;
            this.lblUrunGrubu.Text = "Ürün Grubu";
            // 
            // lblMusteriKodu
            // 
            this.lblMusteriKodu.Location = new System.Drawing.Point(23, 92);
            this.lblMusteriKodu.Name = "lblMusteriKodu";
            this.lblMusteriKodu.Size = new System.Drawing.Size(62, 13);
            this.lblMusteriKodu.TabIndex = 0;
            this.lblMusteriKodu.Text = "Müşteri Kodu";
            // 
            // lblSezon
            // 
            this.lblSezon.Location = new System.Drawing.Point(382, 22);
            this.lblSezon.Name = "lblSezon";
            this.lblSezon.Size = new System.Drawing.Size(29, 13);
            this.lblSezon.TabIndex = 0;
            this.lblSezon.Text = "Sezon";
            // 
            // lblMagazalar
            // 
            this.lblMagazalar.Location = new System.Drawing.Point(23, 55);
            this.lblMagazalar.Name = "lblMagazalar";
            this.lblMagazalar.Size = new System.Drawing.Size(49, 13);
            this.lblMagazalar.TabIndex = 0;
            this.lblMagazalar.Text = "Mağazalar";
            // 
            // lblMarkalar
            // 
            this.lblMarkalar.Location = new System.Drawing.Point(23, 22);
            this.lblMarkalar.Name = "lblMarkalar";
            this.lblMarkalar.Size = new System.Drawing.Size(41, 13);
            this.lblMarkalar.TabIndex = 0;
            this.lblMarkalar.Text = "Markalar";
            // 
            // pnFill
            // 
            this.pnFill.Controls.Add(this.spControl);
            this.pnFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFill.Location = new System.Drawing.Point(0, 149);
            this.pnFill.Name = "pnFill";
            this.pnFill.Size = new System.Drawing.Size(806, 363);
            this.pnFill.TabIndex = 0;
            // 
            // spControl
            // 
            this.spControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spControl.Location = new System.Drawing.Point(2, 2);
            this.spControl.Name = "spControl";
            this.spControl.Options.Import.Csv.Encoding = ((System.Text.Encoding)(resources.GetObject("spControl.Options.Import.Csv.Encoding")));
            this.spControl.Options.Import.Txt.Encoding = ((System.Text.Encoding)(resources.GetObject("spControl.Options.Import.Txt.Encoding")));
            this.spControl.Size = new System.Drawing.Size(802, 359);
            this.spControl.TabIndex = 0;
            this.spControl.Text = "Haftalık Satış Raporu";
            // 
            // frmSalesReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(806, 512);
            this.Controls.Add(this.pnFill);
            this.Controls.Add(this.pnTop);
            this.Name = "frmSalesReport";
            this.Text = "Satış Raporu";
            this.Shown += new System.EventHandler(this.frmSalesReport_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.pnTop)).EndInit();
            this.pnTop.ResumeLayout(false);
            this.pnTop.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chkYil.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkUrunGrubu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMusteriKodu.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkSezon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMagazalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chkMarkalar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pnFill)).EndInit();
            this.pnFill.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl pnTop;
        private DevExpress.XtraEditors.PanelControl pnFill;
        private DevExpress.XtraEditors.LabelControl lblYil;
        private DevExpress.XtraEditors.LabelControl lblUrunGrubu;
        private DevExpress.XtraEditors.LabelControl lblMusteriKodu;
        private DevExpress.XtraEditors.LabelControl lblSezon;
        private DevExpress.XtraEditors.LabelControl lblMagazalar;
        private DevExpress.XtraEditors.LabelControl lblMarkalar;
        private DevExpress.XtraEditors.SimpleButton btnFiltreKayit;
        private DevExpress.XtraEditors.SimpleButton btnSorgula;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkYil;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkUrunGrubu;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkMusteriKodu;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkSezon;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkMagazalar;
        private DevExpress.XtraEditors.CheckedComboBoxEdit chkMarkalar;
        private DevExpress.XtraSpreadsheet.SpreadsheetControl spControl;
    }
}
