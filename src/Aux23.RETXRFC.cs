/*
 * Builds a per-RFC withholding summary on the RET sheet from the invoice rows on CFDIR, as Excel
 * formulas rather than computed values. RETXRFCA covers all periods and writes "ACUM" into RET!M2.
 * RETXRFCM reads a month from M2 and adds a column-I filter for it, so it refuses to run while M2
 * still holds the "ACUM" left by RETXRFCA. Both write one formula row per CFDIR data row starting
 * at RET row 4, then write totals into row 2. The constructor looks up four sheets by name.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Windows.Forms;

namespace GALLALIX
{
	internal partial class Aux23
	{
		public void RETXRFCA()
		{
			Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
			Worksheet worksheet2 = Globals.ThisWorkbook.Application.Sheets["RET"];
			// Unprotects RET before any check, so even an early return leaves the sheet
			// unprotected.
			worksheet2.Unprotect(4954);
			if (worksheet.Range["A2", Type.Missing].Value == null)
			{
				_ = MessageBox.Show("NO HAY REGISTROS PARA PROCESAR", "AVISO DEL PROGRAMA");
				return;
			}
			worksheet2.Range["M2", Type.Missing].Value = "ACUM";
			// End(xlDown) from the top of column A stops at the last filled row before the first
			// gap. The loop writes exactly one row per CFDIR data row: with data in rows 2..10,
			// row is 13 and i runs 4..12, which is nine rows.
			Range range = worksheet.Range["A:A", Type.Missing].End[XlDirection.xlDown];
			int row = range.Row + 3;
			worksheet2.Range["H3", Type.Missing].Activate();
			int num = 4;
			int num2 = row;
			for (int i = num; i < num2; i++)
			{
				int num3 = i - 1;
				// Offset[1,0] from row i-1 targets H i. The array formula returns the first CFDIR
				// L value not already listed in H3:H(i-1), so column H becomes a de-duplicated
				// list. Once the distinct values run out, SI.ERROR leaves the cell blank.
				// FormulaLocal takes the Spanish function names and comma separators, so the text
				// depends on the Excel language settings.
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 0].FormulaLocal = "=SI.ERROR(INDICE(CFDIR!$L$2:$L" + row + ", COINCIDIR(0, INDICE(CONTAR.SI($H$3:H" + num3 + ",CFDIR!$L$2:$L" + row + "), 0, 0), 0)), \"\")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 1].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + row + ",CFDIR!$L$2:$L" + row + ",RET!$H" + i + ",CFDIR!$E$2:$E" + row + ",\"I\",CFDIR!$I$2:$I" + row + ",\">0\",CFDIR!Q2:Q" + row + ",\">0\")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 2].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$Q$2:$Q" + row + ",CFDIR!$L$2:$L" + row + ",RET!$H" + i + ",CFDIR!$E$2:$E" + row + ",\"I\",CFDIR!$I$2:$I" + row + ",\">0\")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 3].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + row + ",CFDIR!$L$2:$L" + row + ",RET!$H" + i + ",CFDIR!$E$2:$E" + row + ",\"I\",CFDIR!$I$2:$I" + row + ",\">0\",CFDIR!P2:P" + row + ",\">0\")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 4].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + row + ",CFDIR!$L$2:$L" + row + ",RET!$H" + i + ",CFDIR!$E$2:$E" + row + ",\"I\",CFDIR!$I$2:$I" + row + ",\">0\")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 5].FormulaLocal = "=SI(I" + i + "+K" + i + "=0,\"N\",\"S\")";
			}
			// The totals in row 2 cover the fixed range 4..600, whatever the number of rows the
			// loop filled.
			int num4 = 600;
			worksheet2.Range["H2", Type.Missing].FormulaLocal = "=\"NUM DE RFC- \" & CONTAR.SI(M4:M" + num4 + ",\"S\")";
			worksheet2.Range["I2", Type.Missing].FormulaLocal = "=SUMA(I4:I" + num4 + ")";
			worksheet2.Range["J2", Type.Missing].FormulaLocal = "=SUMA(J4:J" + num4 + ")";
			worksheet2.Range["K2", Type.Missing].FormulaLocal = "=SUMA(K4:K" + num4 + ")";
			worksheet2.Range["L2", Type.Missing].FormulaLocal = "=SUMA(L4:L" + num4 + ")";
		}

		public void RETXRFCM()
		{
			Worksheet worksheet = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
			Worksheet worksheet2 = Globals.ThisWorkbook.Application.Sheets["RET"];
			worksheet2.Unprotect(4954);
			if (worksheet.Range["A2", Type.Missing].Value == null)
			{
				_ = MessageBox.Show("LA CARPETA CFDIR NO TIENE REGISTROS PARA PROCESAR", "AVISO DEL PROGRAMA");
				return;
			}
			// "ACUM", the marker of the cumulative mode, is not a month.
			if (worksheet2.Range["M2", Type.Missing].Value == null || worksheet2.Range["M2", Type.Missing].Value.ToString() == "ACUM")
			{
				_ = MessageBox.Show("NO SE HA SELECCIONADO EL MES DE CALCULO", "AVISO DEL PROGRAMA");
				return;
			}
			// The M2 text is spliced unquoted into each SUMAR.SI.CONJUNTO as the criterion for
			// CFDIR column I. It must therefore read as a valid criterion in the formula, for
			// example a plain number.
			string text = worksheet2.Range["M2", Type.Missing].Value.ToString();
			worksheet2.Range["M2", Type.Missing].Value = text;
			Range range = worksheet.Range["A:A", Type.Missing].End[XlDirection.xlDown];
			int row = range.Row + 3;
			worksheet2.Range["H3", Type.Missing].Activate();
			int num = 4;
			int num2 = row;
			for (int i = num; i < num2; i++)
			{
				int num3 = i - 1;
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 0].FormulaLocal = "=SI.ERROR(INDICE(CFDIR!$L$2:$L" + row + ", COINCIDIR(0, INDICE(CONTAR.SI($H$3:H" + num3 + ",CFDIR!$L$2:$L" + row + "), 0, 0), 0)), \"\")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 1].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + row + ",CFDIR!$L$2:$L" + row + ",RET!$H" + i + ",CFDIR!$E$2:$E" + row + ",\"I\",CFDIR!$I$2:$I" + row + ",\">0\",CFDIR!Q2:Q" + row + ",\">0\",CFDIR!I2:I" + row + "," + text + ")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 2].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$Q$2:$Q" + row + ",CFDIR!$L$2:$L" + row + ",RET!$H" + i + ",CFDIR!$E$2:$E" + row + ",\"I\",CFDIR!$I$2:$I" + row + ",\">0\",CFDIR!I2:I" + row + "," + text + ")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 3].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$N$2:$N" + row + ",CFDIR!$L$2:$L" + row + ",RET!$H" + i + ",CFDIR!$E$2:$E" + row + ",\"I\",CFDIR!$I$2:$I" + row + ",\">0\",CFDIR!P2:P" + row + ",\">0\",CFDIR!I2:I" + row + "," + text + ")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 4].FormulaLocal = "=SUMAR.SI.CONJUNTO(CFDIR!$P$2:$P" + row + ",CFDIR!$L$2:$L" + row + ",RET!$H" + i + ",CFDIR!$E$2:$E" + row + ",\"I\",CFDIR!$I$2:$I" + row + ",\">0\",CFDIR!I2:I" + row + "," + text + ")";
				worksheet2.Application.Range["H" + num3.ToString(), Type.Missing].Offset[1, 5].FormulaLocal = "=SI(I" + i + "+K" + i + "=0,\"N\",\"S\")";
			}
			int num4 = 600;
			worksheet2.Range["H2", Type.Missing].FormulaLocal = "=\"NUM DE RFC- \" & CONTAR.SI(M4:M" + num4 + ",\"S\")";
			worksheet2.Range["I2", Type.Missing].FormulaLocal = "=SUMA(I4:I" + num4 + ")";
			worksheet2.Range["J2", Type.Missing].FormulaLocal = "=SUMA(J4:J" + num4 + ")";
			worksheet2.Range["K2", Type.Missing].FormulaLocal = "=SUMA(K4:K" + num4 + ")";
			worksheet2.Range["L2", Type.Missing].FormulaLocal = "=SUMA(L4:L" + num4 + ")";
		}

		/// <summary>
		/// Looks up each sheet by name when the object is built, so constructing it requires RET,
		/// CFDIE, CFDIR and CFDIN to exist in the workbook.
		/// </summary>
		public Aux23()
		{
			h23 = Globals.ThisWorkbook.Application.Sheets["RET"];
			h2 = Globals.ThisWorkbook.Application.Sheets["CFDIE"];
			h3 = Globals.ThisWorkbook.Application.Sheets["CFDIR"];
			h5 = Globals.ThisWorkbook.Application.Sheets["CFDIN"];
		}
	}
}
