namespace GALLALIX
{
    /// <summary>
    /// Row limits shared by the sheets: the last data row of the CFDI sheets, the last asset row
    /// of DEPAF (TIPOAF sums DEPAF rows 5 to 1500, so it must stay below that) and the last
    /// account row of XMLB and XMLC.
    /// </summary>
    internal static class Variables
    {
        internal static class CFDI
        {
            internal const int TopeCFDI = 500;
            internal const int TopeCFDIN = 500;
        }

        internal static class Activos
        {
            internal const int TopeActivos = 200;
        }

        internal static class Cuentas
        {
            internal const int TopeCuentas = 5000;
        }
    }
}
