namespace GALLALIX
{
    partial class Ribbon1 : Microsoft.Office.Tools.Ribbon.RibbonBase
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Ribbon1()
            : base(Globals.Factory.GetRibbonFactory())
        {
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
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
            this.tab1 = this.Factory.CreateRibbonTab();
            this.group1 = this.Factory.CreateRibbonGroup();
            this.separator1 = this.Factory.CreateRibbonSeparator();
            this.dropDown1 = this.Factory.CreateRibbonDropDown();
            this.dropDown2 = this.Factory.CreateRibbonDropDown();
            this.dropDown3 = this.Factory.CreateRibbonDropDown();
            this.group2 = this.Factory.CreateRibbonGroup();
            this.dropDown4 = this.Factory.CreateRibbonDropDown();
            this.dropDown5 = this.Factory.CreateRibbonDropDown();
            this.dropDown6 = this.Factory.CreateRibbonDropDown();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.group3 = this.Factory.CreateRibbonGroup();
            this.dropDown7 = this.Factory.CreateRibbonDropDown();
            this.dropDown8 = this.Factory.CreateRibbonDropDown();
            this.dropDown9 = this.Factory.CreateRibbonDropDown();
            this.group4 = this.Factory.CreateRibbonGroup();
            this.dropDown10 = this.Factory.CreateRibbonDropDown();
            this.dropDown11 = this.Factory.CreateRibbonDropDown();
            this.dropDown12 = this.Factory.CreateRibbonDropDown();
            this.group5 = this.Factory.CreateRibbonGroup();
            this.dropDown13 = this.Factory.CreateRibbonDropDown();
            this.dropDown15 = this.Factory.CreateRibbonDropDown();
            this.dropDown16 = this.Factory.CreateRibbonDropDown();
            this.dropDown17 = this.Factory.CreateRibbonDropDown();
            this.separator2 = this.Factory.CreateRibbonSeparator();
            this.dropDown14 = this.Factory.CreateRibbonDropDown();
            this.tab1.SuspendLayout();
            this.group1.SuspendLayout();
            this.group2.SuspendLayout();
            this.group3.SuspendLayout();
            this.group4.SuspendLayout();
            this.group5.SuspendLayout();
            // 
            // tab1
            // 
            this.tab1.Groups.Add(this.group1);
            this.tab1.Groups.Add(this.group2);
            this.tab1.Groups.Add(this.group3);
            this.tab1.Groups.Add(this.group4);
            this.tab1.Groups.Add(this.group5);
            this.tab1.Label = "MAPEO 2M";
            this.tab1.Name = "tab1";
            // 
            // group1
            // 
            this.group1.Items.Add(this.separator1);
            this.group1.Items.Add(this.dropDown1);
            this.group1.Items.Add(this.dropDown2);
            this.group1.Items.Add(this.dropDown3);
            this.group1.Label = "INFORMACION 2M";
            this.group1.Name = "group1";
            // 
            // separator1
            // 
            this.separator1.Name = "separator1";
            // 
            // dropDown1
            // 
            this.dropDown1.Label = "CFDI EMITIDOS";
            this.dropDown1.Name = "dropDown1";
            this.dropDown1.SuperTip = "CARGA DE INFORMACION DE EMISION DE FACTURAS";
            this.dropDown1.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // dropDown2
            // 
            this.dropDown2.Label = "CFDI RECIBIDOS";
            this.dropDown2.Name = "dropDown2";
            this.dropDown2.SuperTip = "CARGA DE INFORMACION CFDI RECIBIDOS";
            this.dropDown2.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // dropDown3
            // 
            this.dropDown3.Label = "CFDI CANCELADOS";
            this.dropDown3.Name = "dropDown3";
            this.dropDown3.SuperTip = "CARGA DE INFORMACION DE CFDI CANCELADOS";
            this.dropDown3.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // group2
            // 
            this.group2.Items.Add(this.dropDown4);
            this.group2.Items.Add(this.dropDown5);
            this.group2.Items.Add(this.dropDown6);
            this.group2.Label = "ANALISIS 2M";
            this.group2.Name = "group2";
            // 
            // dropDown4
            // 
            this.dropDown4.Label = "CFDI P EMITIDOS";
            this.dropDown4.Name = "dropDown4";
            this.dropDown4.SuperTip = "ACTUALIZACION DE CFDI EMITIDOS CORRECCION DE HORAS DE EMISION ESTADO Y FECHA DE C" +
    "ANCELACION";
            this.dropDown4.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            // 
            // dropDown5
            // 
            this.dropDown5.Label = "CFDI P RECIB ";
            this.dropDown5.Name = "dropDown5";
            this.dropDown5.SuperTip = "ACTUALIZACION DE CFDI RECIBIDOS LOCALIZACION DE AÑO Y MODIFICACION DE CATEGORIA P" +
    "AGOS Y COBROS";
            this.dropDown5.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            // 
            // dropDown6
            // 
            this.dropDown6.Label = "ACT DETALLE M";
            this.dropDown6.Name = "dropDown6";
            this.dropDown6.SuperTip = "ACTUALIZACION DETALLE 2M";
            this.dropDown6.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button2_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.InitialDirectory = "C:";
            // 
            // group3
            // 
            this.group3.Items.Add(this.dropDown7);
            this.group3.Items.Add(this.dropDown8);
            this.group3.Items.Add(this.dropDown9);
            this.group3.Label = "REPORTES";
            this.group3.Name = "group3";
            // 
            // dropDown7
            // 
            this.dropDown7.Label = "IVA SOLICITADOS";
            this.dropDown7.Name = "dropDown7";
            this.dropDown7.SuperTip = "IVA DE ACREDITAMIENTOS SOLICITADOS";
            this.dropDown7.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            // 
            // dropDown8
            // 
            this.dropDown8.Label = "IVA ABAL";
            this.dropDown8.Name = "dropDown8";
            this.dropDown8.SuperTip = "IVA DE ACREDITAMIENTOS ABALADOS";
            this.dropDown8.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            // 
            // dropDown9
            // 
            this.dropDown9.Label = "PROD UTILIZADOS";
            this.dropDown9.Name = "dropDown9";
            this.dropDown9.SuperTip = "PRODUCTOS UTILIZADOS";
            this.dropDown9.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button3_Click);
            // 
            // group4
            // 
            this.group4.Items.Add(this.dropDown10);
            this.group4.Items.Add(this.dropDown11);
            this.group4.Items.Add(this.dropDown12);
            this.group4.Label = "VALIDACION CFDI";
            this.group4.Name = "group4";
            // 
            // dropDown10
            // 
            this.dropDown10.Label = "VAL CFDI P R";
            this.dropDown10.Name = "dropDown10";
            this.dropDown10.SuperTip = "VALIDACION DE CFDI PAGOS RECIBIDOS";
            this.dropDown10.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button4_Click);
            // 
            // dropDown11
            // 
            this.dropDown11.Label = "VAL CFDI E";
            this.dropDown11.Name = "dropDown11";
            this.dropDown11.SuperTip = "VALIDACION DE LOS CFDI EMITIDOS";
            this.dropDown11.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button4_Click);
            // 
            // dropDown12
            // 
            this.dropDown12.Label = "VAL CFDI PAGOS";
            this.dropDown12.Name = "dropDown12";
            this.dropDown12.SuperTip = "VALIDACION CFDI PAGOS EMITIDOS";
            this.dropDown12.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button4_Click);
            // 
            // group5
            // 
            this.group5.Items.Add(this.dropDown13);
            this.group5.Items.Add(this.dropDown15);
            this.group5.Items.Add(this.dropDown16);
            this.group5.Items.Add(this.dropDown17);
            this.group5.Items.Add(this.separator2);
            this.group5.Items.Add(this.dropDown14);
            this.group5.Label = "AJUSTES";
            this.group5.Name = "group5";
            // 
            // dropDown13
            // 
            this.dropDown13.Label = "EJERCICIO ";
            this.dropDown13.Name = "dropDown13";
            this.dropDown13.SuperTip = "AJUSTA EL EJERCICIO DE CALCULO DESEADO";
            this.dropDown13.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button5_Click);
            // 
            // dropDown15
            // 
            this.dropDown15.Label = "BORRADO INFO";
            this.dropDown15.Name = "dropDown15";
            this.dropDown15.SuperTip = "BORRA INFORMACION IMPORTADA";
            this.dropDown15.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button5_Click);
            // 
            // dropDown16
            // 
            this.dropDown16.Label = "Actualización";
            this.dropDown16.Name = "dropDown16";
            this.dropDown16.SuperTip = "Actualización de plantilla";
            this.dropDown16.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.BT_Actualizar_macros_Click);
            // 
            // dropDown17
            // 
            this.dropDown17.Label = "Nómina";
            this.dropDown17.Name = "dropDown17";
            this.dropDown17.SuperTip = "CARGA DE INFORMACION EN CFDI DE NOMINA";
            this.dropDown17.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button1_Click);
            // 
            // separator2
            // 
            this.separator2.Name = "separator2";
            // 
            // dropDown14
            // 
            this.dropDown14.Label = "REFRESCA HOJA";
            this.dropDown14.Name = "dropDown14";
            this.dropDown14.SuperTip = "REFRESCA HOJA AL ESTADO ORIGINAL";
            this.dropDown14.Click += new Microsoft.Office.Tools.Ribbon.RibbonControlEventHandler(this.button5_Click);
            // 
            // Ribbon1
            // 
            this.Name = "Ribbon1";
            this.RibbonType = "Microsoft.Excel.Workbook";
            this.Tabs.Add(this.tab1);
            this.Load += new Microsoft.Office.Tools.Ribbon.RibbonUIEventHandler(this.Ribbon1_Load);
            this.tab1.ResumeLayout(false);
            this.tab1.PerformLayout();
            this.group1.ResumeLayout(false);
            this.group1.PerformLayout();
            this.group2.ResumeLayout(false);
            this.group2.PerformLayout();
            this.group3.ResumeLayout(false);
            this.group3.PerformLayout();
            this.group4.ResumeLayout(false);
            this.group4.PerformLayout();
            this.group5.ResumeLayout(false);
            this.group5.PerformLayout();

        }

        #endregion

        internal Microsoft.Office.Tools.Ribbon.RibbonTab tab1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group1;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator1;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown1;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown3;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown4;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown5;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown6;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group3;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown7;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown8;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown9;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group4;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown10;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown11;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown12;
        internal Microsoft.Office.Tools.Ribbon.RibbonGroup group5;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown13;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown15;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown16;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown17;
        internal Microsoft.Office.Tools.Ribbon.RibbonSeparator separator2;
        internal Microsoft.Office.Tools.Ribbon.RibbonDropDown dropDown14;
    }

    partial class ThisRibbonCollection
    {
        internal Ribbon1 Ribbon1
        {
            get { return this.GetRibbon<Ribbon1>(); }
        }
    }
}
