/*
 * Copies a database that sits beside the executable to a chosen path, but only after checking it.
 * ValidateDatabase opens the file and counts the schema rows whose table name is in the required
 * list built by the constructor. If that count equals the list size, it runs a query and compares
 * a field of the first row with an expected value. Its codes are 0 valid, 1 table count mismatch,
 * 2 value mismatch and 3 open failure, and InstallFile shows a message box for each failure.
 */
using System;
using System.Collections;
using System.Data;
using System.IO;
using System.Windows.Forms;

public sealed class SetupValidator
{
	private ArrayList requiredTables;

	private DataHelpers helpers = new DataHelpers();

	public SetupValidator()
	{
		this.InitializeRequiredTables();
	}

	public string GetTitle()
	{
		return ResourceStrings.blt(1964441318);
	}

	private void InitializeRequiredTables()
	{
		this.requiredTables = new ArrayList();
		this.requiredTables.Add(ResourceStrings.blt(1964390209));
		this.requiredTables.Add(ResourceStrings.blt(1964388495));
		this.requiredTables.Add(ResourceStrings.blt(1964441328));
		this.requiredTables.Add(ResourceStrings.blt(1964411579));
		this.requiredTables.Add(ResourceStrings.blt(1964422882));
		this.requiredTables.Add(ResourceStrings.blt(1964400118));
		this.requiredTables.Add(ResourceStrings.blt(1964388438));
		this.requiredTables.Add(ResourceStrings.blt(1964441280));
		this.requiredTables.Add(ResourceStrings.blt(1964388587));
		this.requiredTables.Add(ResourceStrings.blt(1964441297));
		this.requiredTables.Add(ResourceStrings.blt(1964381792));
		this.requiredTables.Add(ResourceStrings.blt(1964441261));
		this.requiredTables.Add(ResourceStrings.blt(1964441267));
	}

	public int InstallFile(string targetPath)
	{
		// Every branch below overwrites this: 0 copied, 1 target already exists, 2 the copy threw,
		// 3 the source failed validation.
		int result = -1;
		string str = Application.StartupPath + ResourceStrings.blt(1964441228);
		if (File.Exists(targetPath))
		{
			MessageBox.Show(ResourceStrings.blt(1964441184), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			result = 1;
		}
		else
		{
			// Any nonzero validation code stops the install before copying, and the specific code
			// is not passed on.
			if (this.ValidateDatabase(str) != 0)
			{
				MessageBox.Show(string.Format(ResourceStrings.blt(1964441122)), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Hand);
				result = 3;
				return result;
			}
			try
			{
				// File.Copy without an overwrite flag throws if the target appears after the
				// existence check, landing in the catch with code 2.
				File.Copy(str, targetPath);
				result = 0;
			}
			catch (Exception ex)
			{
				result = 2;
				MessageBox.Show(string.Format(ResourceStrings.blt(1964440964), ex.Message), AppMessages.AppName, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
			}
		}
		return result;
	}

	private bool IsRequiredTable(string tableName)
	{
		bool result = false;
		for (int i = 0; i < this.requiredTables.Count; i++)
		{
			// Uses an exact, case-sensitive ordinal comparison against each stored name.
			if (this.requiredTables[i].ToString().Equals(tableName))
			{
				result = true;
				break;
			}
		}
		return result;
	}

	public int ValidateDatabase(string databasePath)
	{
		int result = -1;
		DataTable schemaTable;
		int num = 0;
		OleDbQueryBuilder queryBuilder;
		AppContext context = new AppContext(databasePath, ResourceStrings.blt(1964440953), ResourceStrings.blt(1964441318));
		if (context.OpenDatabase() != 0)
		{
			result = 3;
		}
		else
		{
			queryBuilder = new OleDbQueryBuilder(context);
			schemaTable = queryBuilder.GetTableSchema();
			foreach (DataRow dataRow in schemaTable.Rows)
			{
				if (this.IsRequiredTable(this.helpers.ToStringOrEmpty(dataRow[ResourceStrings.blt(1964440909)])))
				{
					num++;
				}
			}
			// Rows are counted rather than distinct names, so one name matching on two rows counts
			// twice.
			if (this.requiredTables.Count == num)
			{
				schemaTable = null;
				queryBuilder.SetCommandText(ResourceStrings.blt(1964440924));
				schemaTable = queryBuilder.FillTable(ResourceStrings.blt(1964392346));
				string text = string.Empty;
				// With no rows, text stays empty, and that empty text is what gets compared.
				if (schemaTable.Rows.Count > 0)
				{
					text = this.helpers.ToStringOrEmpty(schemaTable.Rows[0][ResourceStrings.blt(1964440882)]);
				}
				if (text.Equals(ResourceStrings.blt(1964440832)))
				{
					result = 0;
				}
				else
				{
					result = 2;
				}
			}
			else
			{
				result = 1;
			}
		}
		return result;
	}
}
