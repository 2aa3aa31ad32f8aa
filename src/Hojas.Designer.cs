using Microsoft.Office.Tools.Excel;
using Application = Microsoft.Office.Interop.Excel.Application;

namespace GALLALIX
{
    // Worksheet host items: each stands for the sheet of the workbook with the same code name.
    public sealed class Hoja1 : WorksheetBase { public Hoja1(Factory f, Application a) : base(f, a, "Hoja1") { } }
    public sealed class Hoja2 : WorksheetBase { public Hoja2(Factory f, Application a) : base(f, a, "Hoja2") { } }
    public sealed class Hoja3 : WorksheetBase { public Hoja3(Factory f, Application a) : base(f, a, "Hoja3") { } }
    public sealed class Hoja4 : WorksheetBase { public Hoja4(Factory f, Application a) : base(f, a, "Hoja4") { } }
    public sealed class Hoja5 : WorksheetBase { public Hoja5(Factory f, Application a) : base(f, a, "Hoja5") { } }
    public sealed class Hoja6 : WorksheetBase { public Hoja6(Factory f, Application a) : base(f, a, "Hoja6") { } }
    public sealed class Hoja7 : WorksheetBase { public Hoja7(Factory f, Application a) : base(f, a, "Hoja7") { } }
    public sealed class Hoja8 : WorksheetBase { public Hoja8(Factory f, Application a) : base(f, a, "Hoja8") { } }
    public sealed class Hoja9 : WorksheetBase { public Hoja9(Factory f, Application a) : base(f, a, "Hoja9") { } }
    public sealed class Hoja10 : WorksheetBase { public Hoja10(Factory f, Application a) : base(f, a, "Hoja10") { } }
    public sealed class Hoja11 : WorksheetBase { public Hoja11(Factory f, Application a) : base(f, a, "Hoja11") { } }
    public sealed class Hoja12 : WorksheetBase { public Hoja12(Factory f, Application a) : base(f, a, "Hoja12") { } }
    public sealed class Hoja13 : WorksheetBase { public Hoja13(Factory f, Application a) : base(f, a, "Hoja13") { } }
    public sealed class Hoja14 : WorksheetBase { public Hoja14(Factory f, Application a) : base(f, a, "Hoja14") { } }
    public sealed class Hoja15 : WorksheetBase { public Hoja15(Factory f, Application a) : base(f, a, "Hoja15") { } }
    public sealed class Hoja16 : WorksheetBase { public Hoja16(Factory f, Application a) : base(f, a, "Hoja16") { } }
    public sealed class Hoja17 : WorksheetBase { public Hoja17(Factory f, Application a) : base(f, a, "Hoja17") { } }
    public sealed class Hoja18 : WorksheetBase { public Hoja18(Factory f, Application a) : base(f, a, "Hoja18") { } }
    public sealed class Hoja19 : WorksheetBase { public Hoja19(Factory f, Application a) : base(f, a, "Hoja19") { } }
    public sealed class Hoja20 : WorksheetBase { public Hoja20(Factory f, Application a) : base(f, a, "Hoja20") { } }
    public sealed class Hoja21 : WorksheetBase { public Hoja21(Factory f, Application a) : base(f, a, "Hoja21") { } }
    public sealed class Hoja22 : WorksheetBase { public Hoja22(Factory f, Application a) : base(f, a, "Hoja22") { } }
    public sealed class Hoja23 : WorksheetBase { public Hoja23(Factory f, Application a) : base(f, a, "Hoja23") { } }
    public sealed class Hoja24 : WorksheetBase { public Hoja24(Factory f, Application a) : base(f, a, "Hoja24") { } }
    public sealed class Hoja25 : WorksheetBase { public Hoja25(Factory f, Application a) : base(f, a, "Hoja25") { } }
}
