/*
 * Fills the workbook sheet named "INPC" with a year-by-month table: years down column A from row
 * 2, month numbers 1 to 12 across B1:M1, and monthly decimal values for 2021 through 2025 in rows
 * 54 to 58. One method does all the work, writing each cell through the sheet reference held in
 * the class field. Running it again rewrites the same cells with the same content. Year rows
 * before 2021 and after 2025 receive only their labels, and the last data row is left unlocked.
 */
using Microsoft.Office.Interop.Excel;
using System;
using Excel = Microsoft.Office.Interop.Excel;

namespace GALLALIX
{
    class Aux13
    {
        /// <summary>
        /// Set at the start of CargaINPC and used by every write that follows; nothing else in this
        /// class assigns it.
        /// </summary>
        Excel.Worksheet h13;

        /// <summary>
        /// Takes no input and returns nothing. Cell positions follow row = year - 1967 and column =
        /// month + 1, so 2023 month 4 lands in row 56, column E, which holds 128.363.
        /// </summary>
        public void CargaINPC()
        {
            // Looks the sheet up by name on the workbook's application, so a sheet titled "INPC"
            // must exist before this runs.
            h13 = Globals.ThisWorkbook.Application.Sheets["INPC"];
            // The four-decimal format covers only rows 2 to 58 in columns B to M, so the 2026 and
            // 2027 rows at 59 and 60 keep their existing format.
            h13.Range["B2:M58"].NumberFormat="0.0000";
            h13.Range["A1"].Value = "AÑO/MES";
            // Year labels are written as strings. Rows 54 to 58 are overwritten further down with
            // numeric years, so only those five rows end up holding numbers in column A.
            h13.Range["A2"].Value = "1969";
            h13.Range["A3"].Value = "1970";
            h13.Range["A4"].Value = "1971";
            h13.Range["A5"].Value = "1972";
            h13.Range["A6"].Value = "1973";
            h13.Range["A7"].Value = "1974";
            h13.Range["A8"].Value = "1975";
            h13.Range["A9"].Value = "1976";
            h13.Range["A10"].Value = "1977";
            h13.Range["A11"].Value = "1978";
            h13.Range["A12"].Value = "1979";
            h13.Range["A13"].Value = "1980";
            h13.Range["A14"].Value = "1981";
            h13.Range["A15"].Value = "1982";
            h13.Range["A16"].Value = "1983";
            h13.Range["A17"].Value = "1984";
            h13.Range["A18"].Value = "1985";
            h13.Range["A19"].Value = "1986";
            h13.Range["A20"].Value = "1987";
            h13.Range["A21"].Value = "1988";
            h13.Range["A22"].Value = "1989";
            h13.Range["A23"].Value = "1990";
            h13.Range["A24"].Value = "1991";
            h13.Range["A25"].Value = "1992";
            h13.Range["A26"].Value = "1993";
            h13.Range["A27"].Value = "1994";
            h13.Range["A28"].Value = "1995";
            h13.Range["A29"].Value = "1996";
            h13.Range["A30"].Value = "1997";
            h13.Range["A31"].Value = "1998";
            h13.Range["A32"].Value = "1999";
            h13.Range["A33"].Value = "2000";
            h13.Range["A34"].Value = "2001";
            h13.Range["A35"].Value = "2002";
            h13.Range["A36"].Value = "2003";
            h13.Range["A37"].Value = "2004";
            h13.Range["A38"].Value = "2005";
            h13.Range["A39"].Value = "2006";
            h13.Range["A40"].Value = "2007";
            h13.Range["A41"].Value = "2008";
            h13.Range["A42"].Value = "2009";
            h13.Range["A43"].Value = "2010";
            h13.Range["A44"].Value = "2011";
            h13.Range["A45"].Value = "2012";
            h13.Range["A46"].Value = "2013";
            h13.Range["A47"].Value = "2014";
            h13.Range["A48"].Value = "2015";
            h13.Range["A49"].Value = "2016";
            h13.Range["A50"].Value = "2017";
            h13.Range["A51"].Value = "2018";
            h13.Range["A52"].Value = "2019";
            h13.Range["A53"].Value = "2020";
            h13.Range["A54"].Value = "2021";
            h13.Range["A55"].Value = "2022";
            h13.Range["A56"].Value = "2023";
            h13.Range["A57"].Value = "2024";
            h13.Range["A58"].Value = "2025";
            h13.Range["A59"].Value = "2026";
            h13.Range["A60"].Value = "2027";
            // Month headers are also strings, 1 in B through 12 in M, matching the twelve value
            // columns of each data row.
            h13.Range["B1"].Value = "1";
            h13.Range["C1"].Value = "2";
            h13.Range["D1"].Value = "3";
            h13.Range["E1"].Value = "4";
            h13.Range["F1"].Value = "5";
            h13.Range["G1"].Value = "6";
            h13.Range["H1"].Value = "7";
            h13.Range["I1"].Value = "8";
            h13.Range["J1"].Value = "9";
            h13.Range["K1"].Value = "10";
            h13.Range["L1"].Value = "11";
            h13.Range["M1"].Value = "12";
            // Centering reaches past the twelve month columns to AM, so any header text in N1:AM1
            // is centered as well.
            h13.Range["A1:AM1"].HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            //2021
            h13.Range["A54"].Value = 2021;
            // Each year block writes months 1 to 12 left to right in B to M of one row, the row
            // given by the year formula above.
            h13.Range["B54"].Value = 110.21;
            h13.Range["C54"].Value = 110.907;
            h13.Range["D54"].Value = 111.824;
            h13.Range["E54"].Value = 112.19;
            h13.Range["F54"].Value = 112.419;
            h13.Range["G54"].Value = 113.018;
            h13.Range["H54"].Value = 113.682;
            h13.Range["I54"].Value = 113.899;
            h13.Range["J54"].Value = 114.601;
            h13.Range["K54"].Value = 115.561;
            h13.Range["L54"].Value = 116.884;
            h13.Range["M54"].Value = 117.308;
            //2022
            h13.Range["A55"].Value = 2022;
            h13.Range["B55"].Value = 118.002;
            h13.Range["C55"].Value = 118.981;
            h13.Range["D55"].Value = 120.159;
            h13.Range["E55"].Value = 120.809;
            h13.Range["F55"].Value = 121.022;
            h13.Range["G55"].Value = 122.044;
            h13.Range["H55"].Value = 122.948;
            h13.Range["I55"].Value = 123.803;
            h13.Range["J55"].Value = 124.571;
            h13.Range["K55"].Value = 125.276;
            h13.Range["L55"].Value = 125.997;
            h13.Range["M55"].Value = 126.478;
            //2023
            h13.Range["A56"].Value = 2023;
            h13.Range["B56"].Value = 127.336;
            h13.Range["C56"].Value = 128.046;
            h13.Range["D56"].Value = 128.389;
            h13.Range["E56"].Value = 128.363;
            h13.Range["F56"].Value = 128.084;
            h13.Range["G56"].Value = 128.214;
            h13.Range["H56"].Value = 128.832;
            h13.Range["I56"].Value = 129.545;
            h13.Range["J56"].Value = 130.120;
            h13.Range["K56"].Value = 130.609;
            h13.Range["L56"].Value = 131.445;
            h13.Range["M56"].Value = 132.373;
            //2024
            h13.Range["A57"].Value = 2024;
            h13.Range["B57"].Value = 133.555;
            h13.Range["C57"].Value = 133.681;
            h13.Range["D57"].Value = 134.065;
            h13.Range["E57"].Value = 134.336;
            h13.Range["F57"].Value = 134.087;
            h13.Range["G57"].Value = 134.594;
            h13.Range["H57"].Value = 136.003;
            h13.Range["I57"].Value = 136.013;
            h13.Range["J57"].Value = 136.080;
            h13.Range["K57"].Value = 136.828;
            h13.Range["L57"].Value = 137.424;
            h13.Range["M57"].Value = 137.949;
            //2025
            h13.Range["A58"].Value = 2025;
            // 2025 uses row 58, the last row inside the four-decimal format range.
            h13.Range["B58"].Value = 138.343;
            h13.Range["C58"].Value = 138.726;
            h13.Range["D58"].Value = 139.161;
            h13.Range["E58"].Value = 139.620;
            h13.Range["F58"].Value = 140.012;
            h13.Range["G58"].Value = 140.405;
            h13.Range["H58"].Value = 140.780;
            h13.Range["I58"].Value = 140.867;
            h13.Range["J58"].Value = 141.197;
            h13.Range["K58"].Value = 141.708;
            // Months 11 and 12 of 2025 hold 1.000. The unlock that follows leaves the whole row
            // B58:M58 editable when the sheet is protected.
            h13.Range["L58"].Value = 1.000;
            h13.Range["M58"].Value = 1.000;
            //deprotege B58:M58
            h13.Range["B58:M58"].Locked = false;
        }
    }
}
