/*
 * Recomputes calculated code columns for one project in SQL Server. For each CODETYPE row with a
 * non-empty Calculate formula, UpdateCode turns the formula into an UPDATE statement that writes
 * the rounded result, as text, into that code's column on ITEM. RecalcCodes then runs the
 * statement and a copy rewritten for ITEM_TEMP. UpdateCode and StringProcess share state through
 * m_sEndString, m_sRound and m_iDec: StringProcess picks the closing WHERE or join clause, and
 * UpdateCode appends each converted piece. When the project is not SI, weight and CG fields are
 * multiplied by the pound and foot factors.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;

namespace SmartImport.Calculations
{
    public class CodeCalc
    {
        /// <summary>
        /// Closing ",&lt;decimals&gt;)" text for the round(...) call. RecalcCodes rebuilds it
        /// before each UpdateCode call.
        /// </summary>
        private string m_sRound;
        private string m_iDec;
        private bool m_bSI;
        private string m_sProName;

        /// <summary>
        /// Multipliers appended after weight and CG field references when m_bSI is false: metres to
        /// feet here, and kilograms to pounds below.
        /// </summary>
        private string m_sFeet = "3.280839895013";
        private string m_sLb = "2.2046226218487";
        private string m_sEndString;

        public CodeCalc()
        {
        }

        /// <summary>
        /// Shows the SQL and the error, then returns false, at the first update that fails; updates
        /// already run stay written. Returns true once every formula has run.
        /// </summary>
        public bool RecalcCodes(string sProject, bool bSI, string sProjectName, string sServer)
        {
            m_bSI = bSI;
            m_sProName = sProjectName;

            string sConn;
            if (ShipWeightDatabase.UseSQLUser)
            {
                //Using SQL username/password
                sConn = "Provider=MSOLEDBSQL19; DataTypeCompatibility=80; Use Encryption for Data=False;"
                        + "Data Source='" + sServer + "';Initial Catalog='" + sProject + "';"
                        + "User id=" + ShipWeightDatabase.SQLUserId
                        + ";Password=" + ShipWeightDatabase.SQLPassword + ";";
            }
            else
            {
                //Using Windows Authentication
                sConn = "Provider=MSOLEDBSQL19; DataTypeCompatibility=80; Use Encryption for Data=False;"
                        + "Data Source='" + sServer + "';Initial Catalog='" + sProject + "';"
                        + "Integrated Security=SSPI;";
            }

            OleDbConnection xConn = new OleDbConnection(sConn);
            // A second connection carries the updates, because the open reader holds xConn until
            // it is closed.
            OleDbConnection xConnWrite = new OleDbConnection(sConn);

            // LIKE '%' keeps only rows whose Calculate is not NULL, and empty formulas are skipped
            // in the loop. The ? is bound by position to ProjectID.
            OleDbCommand xOLDBComm = new OleDbCommand("SELECT * FROM CODETYPE WHERE Calculate Like '%' AND ProjectID = ? ORDER BY CodeType", xConn);
            xOLDBComm.Parameters.AddWithValue("@ProjectID", m_sProName ?? "");
            xOLDBComm.CommandTimeout = 0;
            xConn.Open();
            xConnWrite.Open();
            OleDbCommand cWrite;
            OleDbDataReader xReader = xOLDBComm.ExecuteReader();


            while (xReader.Read())
            {
                if (xReader["Calculate"].ToString() != "")
                {
                    if (xReader["Format"].ToString() != "")
                    {
                        m_iDec = xReader["Format"].ToString().Substring(2, 1);
                    }
                    else
                    {
                        m_iDec = "3";
                    }
                    m_iDec = "14";
                    // With m_iDec at 14, m_sRound is ",14)", which closes round(...) in the built
                    // statement.
                    m_sRound = "," + m_iDec + ")";
                    string sUpdate = UpdateCode(xReader["Calculate"].ToString(), xReader["CodeType"].ToString());
                    // The ITEM_TEMP copy depends on the exact text that UpdateCode and
                    // StringProcess emit, including the two spaces in "FROM  ITEM,".
                    string sUpdateTemp = sUpdate.Replace("UPDATE ITEM SET", "UPDATE ITEM_TEMP SET").Replace("ITEM.", "ITEM_TEMP.").Replace("FROM  ITEM,", "FROM  ITEM_TEMP,");
                    cWrite = new OleDbCommand(sUpdate, xConnWrite);
                    // Each built statement has exactly one ?, in its WHERE clause, so one
                    // ProjectID parameter per command is enough.
                    cWrite.Parameters.AddWithValue("@ProjectID", m_sProName ?? "");
                    OleDbCommand cWriteTemp = new OleDbCommand(sUpdateTemp, xConnWrite);
                    cWriteTemp.Parameters.AddWithValue("@ProjectID", m_sProName ?? "");
                    cWrite.CommandTimeout = 0;
                    try
                    {
                        cWrite.ExecuteNonQuery();
                        cWriteTemp.ExecuteNonQuery();
                    }
                    catch (System.Exception e)
                    {
                        MessageBox.Show(
                            string.Format(
                            "RecalcCodes:{0} SQL Update command: {1}{0}" +
                            "Error msg: {2}",
                            Environment.NewLine, cWrite.CommandText, e.Message
                            ),
                            "Error when calculating codes");
                        return false;
                    }
                }
            }
            xConnWrite.Close();
            xReader.Close();
            xConn.Close();
            return true;
        }

        // SAW style calculation
        private string UpdateCodeSAW(string calcString, string cCol)
        {
            CodeValue cVal = new CodeValue(m_bSI);
            return cVal.CalcCode(calcString);
        }

        /// <summary>
        /// Splits the formula after each +, -, * or / and passes each piece, operator included, to
        /// StringProcess. For example, "=[C01]*2" loses its "=" and splits into "[C01]*" and "2",
        /// which yields UPDATE ITEM SET &lt;CCol&gt; =
        /// convert(nvarchar,convert(decimal(28,14),round( case when isnumeric([C01])=1 then
        /// convert(real,[C01]) else 0 end *2,14),14)) WHERE ITEM.ProjectID = ?.
        /// </summary>
        private string UpdateCode(string CalcString, string CCol)
        {
            // Reset so that the first piece without a code join sets the plain WHERE ending.
            m_sEndString = null;
            string sUpdate = "UPDATE ITEM SET " + CCol + " = convert(nvarchar,convert(decimal(28," + m_iDec + "),round(";

            string sTextval;
            string ss = "/*-+";
            char[] separators = ss.ToCharArray();

            int ztest = 1000;
            if (CalcString.StartsWith("="))
            {
                CalcString = CalcString.Remove(0, 1);
            }
            // ztest starts at 1000 only so the loop is entered. The last pass handles the text
            // after the final operator and ends the loop.
            while (ztest > -1)
            {
                ztest = CalcString.IndexOfAny(separators, 0);
                if (ztest > -1)
                {
                    sTextval = CalcString.Substring(0, ztest + 1);
                    CalcString = CalcString.Substring(sTextval.Length);
                }
                else
                {
                    sTextval = CalcString;
                }
                sTextval = StringProcess(sTextval);

                if (m_bSI == false)
                {
                    // For example, "[LCG]" becomes "[LCG]*3.280839895013". A match at position 0
                    // of the piece is not replaced.
                    if (sTextval.IndexOf("Weight]") > 0)
                        sTextval = sTextval.Replace("Weight]", "Weight]*" + m_sLb);
                    if (sTextval.IndexOf("CG]") > 0)
                        sTextval = sTextval.Replace("CG]", "CG]*" + m_sFeet);
                    if (sTextval.IndexOf("CG_min]") > 0)
                        sTextval = sTextval.Replace("CG_min]", "CG_min]*" + m_sFeet);
                    if (sTextval.IndexOf("CG_max]") > 0)
                        sTextval = sTextval.Replace("CG_max]", "CG_max]*" + m_sFeet);
                }

                sUpdate = sUpdate + sTextval;
            }
            sUpdate = sUpdate + m_sEndString;
            return (sUpdate);
        }
        /// <summary>
        /// Converts one piece. "[C05].[Factor]" becomes "CODE.[Factor]" and sets the ending to join
        /// ITEM and CODE on ITEM.C05 = CODE.CodeID with CodeType C05. That ending replaces any
        /// earlier one, so the last code reference decides the join. Other pieces keep the first
        /// ending already set, and the first "[C..]" field in the piece is wrapped so that
        /// non-numeric text counts as 0.
        /// </summary>
        private string StringProcess(string ps)
        {
            string sStrRes = "";
            string sCCol = "";
            string sCCPos = "";
            int ipos = ps.IndexOf("].[");
            if (ipos > -1)
            { //Includes "Codefield".x
                sStrRes = "CODE." + ps.Substring(ipos + 2);
                string sCType = ps.Substring(1, (ipos - 1));
                m_sEndString = m_sRound + "," + m_iDec + ")) FROM  ITEM, CODE WHERE (ITEM." + sCType + " = CODE.CodeID AND (CODE.CodeType LIKE N'" + sCType + "') AND ITEM.ProjectID = ? AND CODE.ProjectID = ITEM.ProjectID)";
            }
            else
            {
                if (m_sEndString == null)
                    m_sEndString = m_sRound + "," + m_iDec + ")) WHERE ITEM.ProjectID = ?";
                ipos = ps.IndexOf("[C");
                if (ipos > -1)
                {
                    // Without a closing bracket, the rest of the piece is taken as the field.
                    int iend = ps.IndexOf("]", ipos);
                    sCCol = iend > -1 ? ps.Substring(ipos, iend - ipos + 1) : ps.Substring(ipos);
                    // Clean and convert field syntax '[C24]' -> case when isnumeric([C24])=1 then convert(real,[C24]) else 0 end
                    sCCPos = " case when isnumeric(" + sCCol + ")=1 then convert(real," + sCCol + ") else 0 end ";
                    sStrRes = ps.Replace(sCCol, sCCPos);
                }
                else
                {
                    sStrRes = ps;
                }
            }
            return sStrRes;
        }
    }
}
