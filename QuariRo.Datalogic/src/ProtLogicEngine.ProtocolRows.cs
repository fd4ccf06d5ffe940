/*
 * Builds rows of a measurement protocol DataTable from the stored measurements of a circuit, an
 * RCD and a piece of equipment. GetMessungen gathers the measurements of whichever of the three
 * objects are given into one array. AddMesswerteToProtocol then picks a row builder from the
 * table's name. The PT_SII builder shown here adds at most one row per call and returns the same
 * table it was given.
 */
using System;
using System.Data;
using System.Collections.Generic;

using QuariRo.Dataobjects;
using QuariRo.Utilities;
using Statics = QuariRo.Utilities.Statics;
using QuariRo.Contracts.Enums;

namespace QuariRo.Datalogic
{
	public partial class ProtLogicEngine : DataLogicEngine
	{
		#region Export

		/// <summary>
		/// Returns the measurements of each non-null object in a fixed order: circuit first, then
		/// RCD, then equipment. If all three are null, the result is an empty array, not null.
		/// </summary>
		protected Messung[] GetMessungen(Stromkreis stkrObj, RCD rcdObj, Betriebsmittel bmObj)
		{
			// Each part starts as an empty array, so a missing object adds nothing to the total
			// length and no null check is needed when the arrays are combined.
			Messung[] stkrMessungen = new Messung[0];
			Messung[] rcdMessungen = new Messung[0];
			Messung[] bmMessungen = new Messung[0];
			
			if (stkrObj != null)
			{
				stkrMessungen = GetMessungenByObjekt(stkrObj.DatabaseID, ObjektTypes.Electrical_Circuit);
			}

			if (rcdObj != null)
			{
				rcdMessungen = GetMessungenByObjekt(rcdObj.DatabaseID, ObjektTypes.RCD);
			}

			if (bmObj != null)
			{
				bmMessungen = GetMessungenByObjekt(bmObj.DatabaseID, ObjektTypes.Electrical_Equipment);
			}
			
			//Die drei Arrays werden kombiniert
			Messung[] returnMessungen = new Messung[rcdMessungen.Length + stkrMessungen.Length + bmMessungen.Length];
			
			//stkr
			for (int i = 0; i < stkrMessungen.Length; i++)
			{
				returnMessungen[i] = stkrMessungen[i];
			}

			//rcd
			for (int i = 0; i < rcdMessungen.Length; i++)
			{
				// RCD entries start right after the circuit entries. With 2 circuit, 1 RCD and 3
				// equipment measurements, the RCD one lands at index 2 and the equipment ones at
				// indexes 3 to 5.
				returnMessungen[stkrMessungen.Length + i] = rcdMessungen[i];
			}

			//bm
			for (int i = 0; i < bmMessungen.Length; i++)
			{
				returnMessungen[stkrMessungen.Length + rcdMessungen.Length + i] = bmMessungen[i];
			}

			return returnMessungen;
		}

		/// <summary>
		/// Picks a row builder by the protocol table's name. The TT11 check matches any table name
		/// that contains that name; the other checks need an exact match. Device and caches reach
		/// only some builders, and only the PT_SII circuit builder gets the two caches.
		/// </summary>
		protected DataTable AddMesswerteToProtocol(DataTable dtProtokoll, Stromkreis stromkreisObj, RCD rcdObj, Betriebsmittel bmObj, Messung[] messungenAlle, Boolean alleMesswerte, DeviceID device, Dictionary<MessartID, String> messungCache = null, Dictionary<MessGrößenID, String> messgroessenCache = null)
		{
			// A table name that matches none of the branches leaves this fresh, empty table as the
			// result, so the caller gets back a different table, not the one it passed in.
			DataTable rObjDt = new DataTable();
			
			//Messwerte in das Pruefprotokoll eintragen
			if (dtProtokoll.TableName.Contains(Statics.MDTable.TT11_Prot_Messwerte_PT_SII_STKR))
			{
				//Messung von einem BM darf nicht von einem STKR überschrieben werden
				if (alleMesswerte)
				{
					// When alleMesswerte is set, the equipment builder fills the TT11 row instead
					// of the circuit builder, so equipment values are kept in the row.
					rObjDt = AddMesswerteToProtocol_PT_SII_BM(dtProtokoll, stromkreisObj, rcdObj, bmObj, messungenAlle);
				}
				else
				{
					rObjDt = AddMesswerteToProtocol_PT_SII_STKR(dtProtokoll, stromkreisObj, rcdObj, bmObj, messungenAlle, device, messungCache, messgroessenCache);
				}
			}
			else if (dtProtokoll.TableName == Statics.MDTable.TT12_Prot_Messwerte_PT_Master_STKR ||
				dtProtokoll.TableName == Statics.MDTable.TT13_Prot_Messwerte_PT_Master_BM)
			{
				// TT12 and TT13 both go to the same circuit builder, and the device is passed
				// along.
				rObjDt = AddMesswerteToProtocol_PT_Master_STKR(dtProtokoll, stromkreisObj, rcdObj, bmObj, messungenAlle, device);
			}
			else if (dtProtokoll.TableName == Statics.MDTable.TT59_Prot_Messwerte_MetrisoG1000PLUS_STKR)
			{
				//Messung von einem BM darf nicht von einem STKR überschrieben werden
				if (alleMesswerte)
				{
					// For TT59 only the equipment variant gets the device; the circuit variant
					// below is called without it.
					rObjDt = AddMesswerteToProtocol_MetrisoG1000PLUS_BM(dtProtokoll, stromkreisObj, rcdObj, bmObj, messungenAlle, device);
				}
				else
				{
					rObjDt = AddMesswerteToProtocol_MetrisoG1000PLUS_STKR(dtProtokoll, stromkreisObj, rcdObj, bmObj, messungenAlle);
				}
			}
			else if (dtProtokoll.TableName == Statics.MDTable.TT60_Prot_Messwerte_MetrisoG1000PLUS_BM)
			{
				// TT60 and TT62 both use the BM2 builder.
				rObjDt = AddMesswerteToProtocol_MetrisoG1000PLUS_BM2(dtProtokoll, stromkreisObj, rcdObj, bmObj, messungenAlle);
			}
			else if (
				dtProtokoll.TableName == Statics.MDTable.TT61_Export_Messwerte_MetrisoG1000PLUS_STKR)
			{
				rObjDt = AddMesswerteToProtocol_MetrisoG1000PLUS_STKR2(dtProtokoll, stromkreisObj, rcdObj, bmObj, messungenAlle);
			}
			else if (
				dtProtokoll.TableName == Statics.MDTable.TT62_Export_Messwerte_MetrisoG1000PLUS_BM)
			{
				rObjDt = AddMesswerteToProtocol_MetrisoG1000PLUS_BM2(dtProtokoll, stromkreisObj, rcdObj, bmObj, messungenAlle);
			}
			
			return rObjDt;
		}

		#region PT_SII

		/// <summary>
		/// Adds one row that combines the circuit's master data, the RCD's rated values and the
		/// measured values of every measurement in messungenAlle. If stromkreisObj is null, nothing
		/// is added and the table comes back unchanged, even when an RCD or equipment object is
		/// given.
		/// </summary>
		protected DataTable AddMesswerteToProtocol_PT_SII_BM(DataTable dtProtokoll, Stromkreis stromkreisObj, RCD rcdObj, Betriebsmittel bmObj, Messung[] messungenAlle)
		{
			// The row is created before the null check; it reaches the table only at the Rows.Add
			// call below.
			DataRow dr = dtProtokoll.NewRow();

			//Kommt von der Messung damit die Messung erfolgreich ist
			Boolean erfolge = true;
			
			if (stromkreisObj != null)
			{
				// The running number is one more than the rows already in the table, so with 3
				// existing rows the new row gets 4.
				dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC000_Nr] = dtProtokoll.Rows.Count + 1;
				dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Text;
                if (InsertIdentnoForSTKR)
                {
                    // If the separator is the empty string, the fixed " - " is used, so the ident
                    // number and the text never run together.
                    if (TrennzeichenIdentText != String.Empty)
                    {
                        dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Identnummer + TrennzeichenIdentText + stromkreisObj.Text;
                    }
                    else
                    {
                        dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = stromkreisObj.Identnummer + " - " + stromkreisObj.Text;
                    }
                }
				dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC002_STKR_Leitungsart] = stromkreisObj.Leitungsart;
				dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC003_STKR_Anzahl] = stromkreisObj.Aderanzahl;
				dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC004_STKR_Querschnitt] = stromkreisObj.Leiterquerschnitt;
				dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC005_STKR_Charakter] = stromkreisObj.Charakteristik;
				dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC006_STKR_IN] = stromkreisObj.IN;

				// RCD columns stay unset when no RCD is given, which leaves them at their default
				// value in the new row.
				if (rcdObj != null)
				{
					dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC010_RCD_IN] = rcdObj.IN;
					dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC011_RCD_IDN] = rcdObj.IDN;
				}

				// Equipment data overwrites the text and cable columns set from the circuit,
				// including any ident-number prefix. The circuit's characteristic and rated
				// current stay in place.
				if (bmObj != null)
				{
					dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC001_Text] = bmObj.Text;
					dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC002_STKR_Leitungsart] = bmObj.Leitungsart;
					dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC003_STKR_Anzahl] = bmObj.Aderanzahl;
					dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC004_STKR_Querschnitt] = bmObj.Leiterquerschnitt;
				}

				// Each measurement is handled by its measurement type. Only the types listed below
				// write values and affect the pass flag; any other type is skipped and does not
				// count against the result.
				for (int i = 0; i < messungenAlle.Length; i++)
				{
					Messung aktMessung = messungenAlle[i];

					// This type writes its UAN value into the IDN_ta column, the same column that
					// PTM_IDN_ta uses.
					if ((int)aktMessung.MessartID == (int)MessartID.UBne)
					{
                        String a = Messwert.GetMesswert(aktMessung, MessGrößenID.UZu);
						String b = Messwert.GetMesswert(aktMessung, MessGrößenID.UAN);

						// The second argument is true for every measurement except the last one in
						// messungenAlle, so it depends on where this measurement sits in the
						// combined array.
						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta, b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
					else if ((int)aktMessung.MessartID == (int)MessartID.PTM_IDN_ta)
					{
                        String b = Messwert.GetMesswert(aktMessung, MessGrößenID.UAN);

						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta, b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
					else if ((int)aktMessung.MessartID == (int)MessartID.PTM_IDN_UIDN)
					{
                        String b = Messwert.GetMesswert(aktMessung, MessGrößenID.UZu);

						// PTM_IDN_UIDN, UBneId and PTM_IF_UIDN all write UZu into the IF_UB
						// column. Since each call passes true as the last argument, several
						// measurements can target one cell.
						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB, b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
					else if ((int)aktMessung.MessartID == (int)MessartID.UBneId)
					{
                        String b = Messwert.GetMesswert(aktMessung, MessGrößenID.UZu);
						String c = Messwert.GetMesswert(aktMessung, MessGrößenID.Ifs);

						// UBneId fills two columns from one measurement: UZu goes to IF_UB and Ifs
						// goes to IF_ID.
						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB, b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);
						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID, c + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
					else if ((int)aktMessung.MessartID == (int)MessartID.PTM_IF_ID)
					{
                        String c = Messwert.GetMesswert(aktMessung, MessGrößenID.Ifs);
						//Wenn der andere Id-Wert nicht Ermittelt werden konnte, dann wird der korrigierte Id-Wert genommen
						if (String.IsNullOrEmpty(c))
						{
							// This fallback also applies when Ifs is null, so the column gets the
							// corrected value whenever the plain value is missing.
							c = Messwert.GetMesswert(aktMessung, MessGrößenID.IDKorrigiert);
						}

						
						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID, c + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
					else if ((int)aktMessung.MessartID == (int)MessartID.PTM_IF_UIDN)
					{
                        String b = Messwert.GetMesswert(aktMessung, MessGrößenID.UZu);

						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB, b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
					else if ((int)aktMessung.MessartID == (int)MessartID.RISO || (int)aktMessung.MessartID == (int)MessartID.RisoRs)
					{
                        String riso = Messwert.GetMesswert(aktMessung, MessGrößenID.RISO);
						// The corrected value is taken when RISO is null, empty or only
						// whitespace.
						if(string.IsNullOrWhiteSpace(riso)) riso = Messwert.GetMesswert(aktMessung, MessGrößenID.RIsoKorrigiert);
                        String riso_L_N = Messwert.GetMesswert(aktMessung, MessGrößenID.RIsoLN);
						String riso_N_PE = Messwert.GetMesswert(aktMessung, MessGrößenID.RIsoNPE);
                        String riso_L_PE = Messwert.GetMesswert(aktMessung, MessGrößenID.RIsoLPE);
                        String riso_L1_N = Messwert.GetMesswert(aktMessung, MessGrößenID.RIsoL2N);

						// A single overall value is written when there is one. Only when riso is
						// exactly the empty string are the four separate readings (L-N, N-PE, L-PE
						// and the RIsoL2N value) written into the same RISO column.
						if (riso != String.Empty)
						{
							AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO, riso + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);
						}
						else
						{
							AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO, riso_L_N + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);
							AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO, riso_N_PE + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);
							AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO, riso_L_PE + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);
							AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO, riso_L1_N + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);
						}

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
					else if ((int)aktMessung.MessartID == (int)MessartID.PTM_RLO)
					{
                        String b = Messwert.GetMesswert(aktMessung, MessGrößenID.RLO);

						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC015_RLO, b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
					else if ((int)aktMessung.MessartID == (int)MessartID.ZisIk)
					{
                        String b = Messwert.GetMesswert(aktMessung, MessGrößenID.IKU);
						String cFaktor = Messwert.GetMesswert(aktMessung, MessGrößenID.IKFaktor);
                        String c = Messwert.GetMesswert(aktMessung, MessGrößenID.IK);

						// The column text is IK, then " / ", then IKU, then the measurement's own
						// text. For example, IK "250" and IKU "1.2" give "250 / 1.2" followed by
						// that text.
						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK, c + " / " + b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}

					else if ((int)aktMessung.MessartID == (int)MessartID.PTM_ZLN_IK)
					{
                        String b = Messwert.GetMesswert(aktMessung, MessGrößenID.IKU);
                        String c = Messwert.GetMesswert(aktMessung, MessGrößenID.IK);


						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK, c + " / " + b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}

					else if ((int)aktMessung.MessartID == (int)MessartID.ZsIk)
					{
                        String b = Messwert.GetMesswert(aktMessung, MessGrößenID.IKU);
                        String c = Messwert.GetMesswert(aktMessung, MessGrößenID.IA);

						// ZsIk uses IA rather than IK in front of the slash and writes into the
						// ZS_IK column instead of ZI_IK.
						AddValueIntoRow(dr, Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK, c + " / " + b + GetEigenenMessungsText(aktMessung, i < (messungenAlle.Length - 1)), true);

						//Wenn der Wert nicht BestandenWert ist, dann ist die Messung nicht Erfolgreich
						erfolge = erfolge & aktMessung.Erfolgreich;
					}
				}

				//Es wird nur die Spalte Bestanden gesetzt wenn auch wirklich Werte eingetrage wurden
				if (dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC007_ZS_IK].ToString() != String.Empty
					|| dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC008_ZI_IK].ToString() != String.Empty
					|| dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC009_RISO].ToString() != String.Empty
					|| dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC012_IF_ID].ToString() != String.Empty
					|| dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC013_IDN_ta].ToString() != String.Empty
					|| dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC014_IF_UB].ToString() != String.Empty
					|| dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC015_RLO].ToString() != String.Empty)
				{
					// The pass flag is set only when at least one of the seven value columns is
					// non-empty. An unset cell holds DBNull, whose ToString() is empty, so a row
					// with master data only leaves Bestanden blank. The flag starts as true and is
					// ANDed with the Erfolgreich value of each matched measurement, so one failed
					// measurement makes the row read NO.
					if (erfolge)
					{
						dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC016_Bestanden] = Properties.Resources.YES;
					}
					else
					{
						dr[Statics.MDColumn.TT11_Prot_Messwerte_PT_SII_STKR_CC016_Bestanden] = Properties.Resources.NO;
					}
				}

				// The row is added only inside the circuit branch, which is why a call without a
				// circuit adds nothing.
				dtProtokoll.Rows.Add(dr);
			}

			// The input table is returned with the new row added, not a copy, so the caller's
			// table is changed as well.
			return dtProtokoll;
		}

		
		#endregion
		#endregion
	}
}
