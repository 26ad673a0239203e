/*
 * Recomputes formula-driven code columns of ITEM for one project by turning each CODETYPE formula
 * into an UPDATE statement. RecalcCodes reads the formulas and sets each formula's decimal count
 * and rounding text in fields. UpdateCode splits a formula at its operators and passes each piece
 * to StringProcess, which rewrites column references and, as a side effect, sets the statement's
 * closing text in m_sEndString. The statements run on a second connection because the open reader
 * holds the first one. When the values are not in SI units, weights and CG values are multiplied
 * into pounds and feet.
 */
using System;
using System.Data.OleDb;
using Microsoft.Win32;

public class ShipCodeCalculator
{

    private bool m_bSI;	
    private string m_sEndString;	
    private string m_sRound;	
    private string m_iDec;		
    private string m_sProName;	
    private string m_sFeet;
    private string m_sLb;
				
	public ShipCodeCalculator()
	{
         // These are the metre-to-foot and kilogram-to-pound factors, appended to the SQL as text.
         m_sFeet = "3.280839895013";
         m_sLb = "2.2046226218487";
    }
    public void RecalcCodes(String sProject, bool bSI, string sProjectName)
				{
					
		// recalculate the codes
		m_bSI = bSI;
        m_sProName = sProjectName;
		
		string sSQL;

			// Reads the server name from a local-machine registry value; the catalog is the
			// project database named by sProject.
			RegistryKey SQLRegistry = Registry.LocalMachine.OpenSubKey("SOFTWARE\\TelriZo\\ShipWeight\\7.0\\Database");
			string ServerName = SQLRegistry.GetValue("ServerName").ToString();
			string strCnn = "Provider='sqloledb';Data Source='" + ServerName + "';Initial Catalog='" + sProject + "';Integrated Security='SSPI';";
			OleDbConnection Connection=new OleDbConnection(strCnn);
            OleDbConnection Connection2 = new OleDbConnection(strCnn);

			
			OleDbCommand Command;
            OleDbCommand cmd2 = new OleDbCommand("SELECT * FROM CODETYPE WHERE Calculate Like '%' AND ProjectID = ? ORDER BY CodeType", Connection);
            cmd2.Parameters.AddWithValue("@ProjectID", m_sProName ?? "");
			cmd2.CommandTimeout = 0; // disable time-out
			OleDbDataReader DataReader;
			Connection.Open();
			DataReader=cmd2.ExecuteReader();
			while (DataReader.Read())	
			{		
				// Like '%' already drops NULL formulas, and this test also skips empty ones.
				if (DataReader["Calculate"].ToString()!="")
				{		
					if (DataReader["Format"].ToString()!="") 
					{
						// The third character of Format is taken as the decimal count. An empty
						// Format gives 3, and a Format shorter than three characters throws.
						m_iDec = DataReader["Format"].ToString().Substring(2,1);
					}
					else
					{
						m_iDec = "3";
					}
					m_sRound = "," + m_iDec + ")";
          sSQL = UpdateCode(DataReader["Calculate"].ToString(),DataReader["CodeType"].ToString());
					
					Command = new OleDbCommand(sSQL,Connection2);
					Command.CommandTimeout = 0; // disable time-out
					Connection2.Open();
					Command.ExecuteNonQuery();
					Command.Dispose();
					Connection2.Close();
					
				}
			}
			
			DataReader.Close();
			Connection.Close();
		}
		

    /// <summary>
    /// Builds the UPDATE for one formula. For [CodeA].[Weight]*2 outside SI mode, the pieces become
    /// CODE.[Weight]*2.2046226218487* and 2, and the join end text matches ITEM.CodeA to
    /// CODE.CodeID.
    /// </summary>
    private string UpdateCode(string CalcString, string CCol)
		{
        string sSQL1, sSQL2;
    char[] splits="/*-+".ToCharArray();
		int Posit=1000;

		// Resets the end text so a join from the previous formula does not carry over.
		m_sEndString = null;
		sSQL1="UPDATE ITEM SET " + CCol + " = convert(nvarchar,convert(decimal(18," + m_iDec + "),round(";

        if (CalcString.StartsWith("=")) CalcString = CalcString.Remove(0, 1);
			while (Posit>-1)
			{
               
					// Each piece keeps its trailing operator, so joining the pieces rebuilds the
					// whole expression.
					Posit=CalcString.IndexOfAny(splits,0) ;
             
				if(Posit>-1)
				{
					sSQL2=CalcString.Substring(0,Posit+1);
					CalcString = CalcString.Substring(sSQL2.Length) ;
				}
					else
				{
					sSQL2 = CalcString;
				}
				sSQL2 = StringProcess(sSQL2);
                if (!m_bSI)
                {
                    if (sSQL2.IndexOf("Weight]") > 0) sSQL2 = sSQL2.Replace("Weight]", "Weight]*" + m_sLb);
                    if (sSQL2.IndexOf("CG]") > 0) sSQL2 = sSQL2.Replace("CG]", "CG]*" + m_sFeet);
                    if (sSQL2.IndexOf("CG_min]") > 0) sSQL2 = sSQL2.Replace("CG_min]", "CG_min]*" + m_sFeet);
                    if (sSQL2.IndexOf("CG_max]") > 0) sSQL2 = sSQL2.Replace("CG_max]", "CG_max]*" + m_sFeet);
                }
				sSQL1 = sSQL1 + sSQL2;
			}
			sSQL1 = sSQL1 + m_sEndString + " and ITEM.ProjectID='" + QuoteText(m_sProName) + "'";
			return sSQL1;
		}

    private string StringProcess(string ps)
		{

			string ps1 = "";
			string ps2 = "";
			string ps3 ="" ;
			// A reference containing ].[ is looked up in the CODE table through the ITEM column
			// named before it, and its join always replaces the end text.
			int ip=ps.IndexOf("].[" ,0);
			
			if(ip>-1)
			{
				ps1="CODE." + ps.Substring(ip+2);
                string CCol = ps.Substring(1, ip - 1);
                m_sEndString = m_sRound + "," + m_iDec + ")) FROM  ITEM, CODE WHERE (ITEM." + CCol +
                    " = CODE.CodeID AND (CODE.CodeType LIKE N'" + CCol + "') AND ITEM.ProjectID = '" + QuoteText(m_sProName) + "' AND CODE.ProjectID = '" + QuoteText(m_sProName) + "')";
            }
			else
			{
                if (m_sEndString == null)
                {
                    m_sEndString = m_sRound + "," + m_iDec + ")) WHERE ITEM.ProjectID = '" + QuoteText(m_sProName) + "'";
                }
				
					// Wraps a bracketed name starting with [C so that non-numeric values count as
					// 0. Only the first such name in a piece is found, though repeats of that same
					// text are replaced too.
					ip=ps.IndexOf("[C" ,0) ;
			
				if(ip>-1)
				{
					int ie = ps.IndexOf("]", ip);
					ps2 = ie > -1 ? ps.Substring(ip, ie - ip + 1) : ps.Substring(ip);
                    ps3 = " case when isnumeric(" + ps2 + ")=1 then convert(real," + ps2 + ") else 0 end ";
					ps1 = ps.Replace (ps2 ,ps3 );
				}
				else
				{					
					ps1 = ps ;
				}
			}
			return	ps1 ;
		}

    private static string QuoteText(string s)
		{
			// Doubles single quotes for use inside SQL string literals; null gives an empty
			// string.
			return s == null ? "" : s.Replace("'", "''");
		}
}
