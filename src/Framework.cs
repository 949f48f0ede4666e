/*
 * Reads and edits passage tables in SQLite: GetItems maps a mode code to a table and opens that
 * mode's connection string, while UpdateSingleRow and DeleteSingleRow change only
 * CustomizedPassages in the custom database. Each call opens and closes its own connection, so no
 * state is shared between calls.
 */
using System;
using System.Data;
using System.Data.SQLite;

namespace SolreNex
{
	public class Framework
	{
		/// <summary>
		/// Database used by every mode except "cm".
		/// </summary>
		private static string filedb = "Data Source=System.Interop.Data.NET4.dll;Version=3;";
		/// <summary>
		/// Holds CustomizedPassages, the only database written to.
		/// </summary>
		private static string customfiledb = "Data Source=custom-passages.db;Version=3;";


		public DataTable GetItems(string strCurrentMode, int itemno = 0)
		{
			// Kept when the mode matches no case, giving a one-row, one-column table.
			string query = "SELECT 'Hello world';";
			string where = "";
			// Zero or negative itemno selects every row.
			if (itemno > 0)
				where = " where srno = @srno";
			switch (strCurrentMode)
			{
				case "ep":
					query = "select * from EnglishPassages " + where + ";";
					break;
				case "el":
					query = "select * from EnglishLessons " + where + ";";
					break;
				case "mp":
					query = "select * from MarathiPassages " + where + ";";
					break;
				case "ml":
					query = "select * from MarathiLessons " + where + ";";
					break;
				case "cm":
					query = "select * from CustomizedPassages " + where + ";";
					break;
			}
			DataSet ds = new DataSet();
			SQLiteConnection conn = null;
			if (strCurrentMode == "cm")
			{
				conn = new SQLiteConnection(customfiledb);
			}
			else
			{
				conn = new SQLiteConnection(filedb);
			}
			using (conn)
			using (SQLiteDataAdapter da = new SQLiteDataAdapter(query, conn))
			{
				conn.Open();
				if (itemno > 0)
					da.SelectCommand.Parameters.AddWithValue("@srno", itemno);
				da.Fill(ds);
				conn.Close();
			}
			// The single SELECT statement fills one table, which is returned.
			return ds.Tables[0];
		}

		public void UpdateSingleRow(int srno, string passaage, bool IsMarathi, bool isNew = false)
		{
			using (SQLiteConnection conn = new SQLiteConnection(customfiledb))
			{
				conn.Open();
				// IsMarathi is stored as the text Y or N.
				string mar = "N";
				if (IsMarathi)
					mar = "Y";
				string query = "";
				// New rows ignore srno and take max(srno)+1, or 1 on an empty table: a max of 7
				// gives 8.
				if (isNew)
					query = "INSERT INTO CustomizedPassages (srno, passages, IsMarathi) VALUES ((SELECT ifnull(max(srno)+1, 1) FROM CustomizedPassages),"
					+ "@passage, @mar);";
				else
					query = "UPDATE CustomizedPassages SET passages = @passage, IsMarathi = @mar  WHERE srno = @srno;";
				using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
				{
					cmd.Parameters.AddWithValue("@passage", passaage);
					cmd.Parameters.AddWithValue("@mar", mar);
					if (!isNew)
						cmd.Parameters.AddWithValue("@srno", srno);
					cmd.ExecuteNonQuery();
				}
				conn.Close();
			}

		}


		public void DeleteSingleRow(int srno)
		{
			string query = "DELETE FROM CustomizedPassages WHERE srno = @srno;";
			using (SQLiteConnection conn = new SQLiteConnection(customfiledb))
			using (SQLiteCommand cmd = new SQLiteCommand(query, conn))
			{
				conn.Open();
				cmd.Parameters.AddWithValue("@srno", srno);
				cmd.ExecuteNonQuery();
				conn.Close();
			}
		}



	}
}
