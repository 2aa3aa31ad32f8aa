namespace GALLALIX
{
    /// <summary>
    /// Designer half of the workbook host item: the host creates it with its factory and
    /// application, then calls InternalStartup and raises Startup.
    /// </summary>
    [Microsoft.VisualStudio.Tools.Applications.Contract.EntryPoint]
    public sealed partial class ThisWorkbook : Microsoft.Office.Tools.Excel.WorkbookBase
    {
        public ThisWorkbook(Microsoft.Office.Tools.Excel.Factory factory, Microsoft.Office.Interop.Excel.Application application)
            : base(factory, application)
        {
            Globals.Factory = factory;
            Globals.ThisWorkbook = this;
            Globals.Hoja1 = new Hoja1(factory, application);
            Globals.Hoja2 = new Hoja2(factory, application);
            Globals.Hoja3 = new Hoja3(factory, application);
            Globals.Hoja4 = new Hoja4(factory, application);
            Globals.Hoja5 = new Hoja5(factory, application);
            Globals.Hoja6 = new Hoja6(factory, application);
            Globals.Hoja7 = new Hoja7(factory, application);
            Globals.Hoja8 = new Hoja8(factory, application);
            Globals.Hoja9 = new Hoja9(factory, application);
            Globals.Hoja10 = new Hoja10(factory, application);
            Globals.Hoja11 = new Hoja11(factory, application);
            Globals.Hoja12 = new Hoja12(factory, application);
            Globals.Hoja13 = new Hoja13(factory, application);
            Globals.Hoja14 = new Hoja14(factory, application);
            Globals.Hoja15 = new Hoja15(factory, application);
            Globals.Hoja16 = new Hoja16(factory, application);
            Globals.Hoja17 = new Hoja17(factory, application);
            Globals.Hoja18 = new Hoja18(factory, application);
            Globals.Hoja19 = new Hoja19(factory, application);
            Globals.Hoja20 = new Hoja20(factory, application);
            Globals.Hoja21 = new Hoja21(factory, application);
            Globals.Hoja22 = new Hoja22(factory, application);
            Globals.Hoja23 = new Hoja23(factory, application);
            Globals.Hoja24 = new Hoja24(factory, application);
            Globals.Hoja25 = new Hoja25(factory, application);
        }
    }

    internal sealed partial class Globals
    {
        private static ThisWorkbook _ThisWorkbook;
        private static Hoja1 _Hoja1;
        private static Hoja2 _Hoja2;
        private static Hoja3 _Hoja3;
        private static Hoja4 _Hoja4;
        private static Hoja5 _Hoja5;
        private static Hoja6 _Hoja6;
        private static Hoja7 _Hoja7;
        private static Hoja8 _Hoja8;
        private static Hoja9 _Hoja9;
        private static Hoja10 _Hoja10;
        private static Hoja11 _Hoja11;
        private static Hoja12 _Hoja12;
        private static Hoja13 _Hoja13;
        private static Hoja14 _Hoja14;
        private static Hoja15 _Hoja15;
        private static Hoja16 _Hoja16;
        private static Hoja17 _Hoja17;
        private static Hoja18 _Hoja18;
        private static Hoja19 _Hoja19;
        private static Hoja20 _Hoja20;
        private static Hoja21 _Hoja21;
        private static Hoja22 _Hoja22;
        private static Hoja23 _Hoja23;
        private static Hoja24 _Hoja24;
        private static Hoja25 _Hoja25;
    }

    internal sealed partial class ThisRibbonCollection : Microsoft.Office.Tools.Ribbon.RibbonCollectionBase
    {
        internal ThisRibbonCollection(Microsoft.Office.Tools.Ribbon.RibbonFactory factory)
            : base(factory)
        {
        }
    }
}
