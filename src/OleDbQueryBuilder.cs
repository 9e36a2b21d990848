/*
 * Builds and runs SQL over one OleDb connection from the context. Either SetCommandText plus
 * optional AddParameter calls is followed by ExecuteUpdate or FillTable, or Begin picks insert,
 * update or delete and the Add methods collect columns and conditions in parallel lists that
 * ExecuteQuery turns into parameterized SQL. Placeholders are formed from parameterPrefix plus the
 * column name. After a command runs without error, the command field is cleared, so each statement
 * needs setup again.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;

public sealed partial class OleDbQueryBuilder
{
	private OleDbConnection connection;
	private OleDbCommand command;
	private QueryKind kind;
	private String tableName;
	private String commandText;
	private ArrayList columns;
	private ArrayList values;
	private ArrayList operators;
	private ArrayList whereColumns;
	private ArrayList whereValues;
	private ArrayList whereOperators;
	private ArrayList whereConnectors;
	/// <summary>
	/// Put in front of column names to make placeholder and parameter names; where placeholders
	/// also get their clause index.
	/// </summary>
	private String parameterPrefix = ResourceStrings.blt(1964392065);

	public OleDbQueryBuilder(AppContext context)
	{
		connection = context.GetConnection();
	}

	/// <summary>
	/// Makes a fresh command on the shared connection, dropping any parameters added before.
	/// </summary>
	public void SetCommandText(String text)
	{
		commandText = text;
		command = new OleDbCommand();
		command.Connection = connection;
		command.CommandText = GetCommandText();
	}

	public String GetCommandText()
	{
		return commandText;
	}

	public void AddParameter(String name, Object value)
	{
		command.Parameters.AddWithValue(name, value);
	}

	/// <summary>
	/// Needs SetCommandText first. Returns 0 on success; an OleDbException comes back as a
	/// DataAccessException with the same message and error code.
	/// </summary>
	public Int32 ExecuteUpdate()
	{
		Int32 result = -1;
		try
		{
			command.ExecuteNonQuery();
			result = 0;
		}
		catch (OleDbException ex)
		{
			throw new DataAccessException(ex.Message, ex.ErrorCode);
		}
		command = null;
		return result;
	}

	/// <summary>
	/// Runs the current command through an adapter into a new table with the given name, wrapping
	/// errors the same way as ExecuteUpdate.
	/// </summary>
	public DataTable FillTable(String name)
	{
		DataTable table = new DataTable();
		table.TableName = name;
		try
		{
			OleDbDataAdapter adapter = new OleDbDataAdapter(command);
			adapter.Fill(table);
		}
		catch (OleDbException ex)
		{
			throw new DataAccessException(ex.Message, ex.ErrorCode);
		}
		command = null;
		return table;
	}

	/// <summary>
	/// Allocates only the lists the kind uses: columns and values for insert, where lists for
	/// delete, and both plus operators for update.
	/// </summary>
	public void Begin(QueryKind queryKind, String table)
	{
		kind = queryKind;
		tableName = table;
		switch ( kind )
		{
			case QueryKind.Insert:
				columns = new ArrayList();
				values = new ArrayList();
				break;
			case QueryKind.Update:
				columns = new ArrayList();
				values = new ArrayList();
				operators = new ArrayList();
				whereColumns = new ArrayList();
				whereValues = new ArrayList();
				whereOperators = new ArrayList();
				whereConnectors = new ArrayList();
				break;
			case QueryKind.Delete:
				whereColumns = new ArrayList();
				whereValues = new ArrayList();
				whereOperators = new ArrayList();
				whereConnectors = new ArrayList();
				break;
		}
	}

	public void AddInsertColumn(String column, Object value)
	{
		// Calls made under another kind return silently, so the column is dropped.
		if (kind != QueryKind.Insert)
		{
			return;
		}
		columns.Add(column);
		values.Add(value);
	}

	public void AddUpdateColumn(String column, Object value)
	{
		if (kind != QueryKind.Update)
		{
			return;
		}
		columns.Add(column);
		values.Add(value);
		operators.Add(String.Empty);
	}

	/// <summary>
	/// A non-empty label makes the column update itself, so Qty with "+" gives "Qty = Qty +
	/// &lt;prefix&gt;Qty".
	/// </summary>
	public void AddUpdateColumnWithLabel(String column, Object value, String label)
	{
		if (kind != QueryKind.Update)
		{
			return;
		}
		columns.Add(column);
		values.Add(value);
		operators.Add(label);
	}

	/// <summary>
	/// The connector is written after its own clause, so the connector passed with the last clause
	/// ends the WHERE text.
	/// </summary>
	public void AddWhereClause(
		String column, 
		String comparison, 
		Object value, 
		String connector)
	{
		if (kind != QueryKind.Update && kind != QueryKind.Delete)
		{
			return;
		}
		whereColumns.Add(column);
		whereOperators.Add(comparison);
		whereValues.Add(value);
		whereConnectors.Add(connector);
	}

	/// <summary>
	/// Builds a new command from the collected lists for the kind set by Begin, runs it, then
	/// clears the lists, so Begin must be called again before the next query.
	/// </summary>
	public Int32 ExecuteQuery()
	{
		Int32 result = -1;
		command = new OleDbCommand();
		command.Connection = connection;
		switch ( kind )
		{
			case QueryKind.Insert:
				BuildInsertCommand();
				break;
			case QueryKind.Update:
				BuildUpdateCommand();
				break;
			case QueryKind.Delete:
				BuildDeleteCommand();
				break;
			default:
				break;
		}
		try
		{
			command.ExecuteNonQuery();
			result = 0;
		}
		catch (OleDbException ex)
		{
			throw new DataAccessException(ex.Message, ex.ErrorCode);
		}
		command = null;
		columns = null;
		values = null;
		whereColumns = null;
		whereValues = null;
		whereOperators = null;
		whereConnectors = null;
		return result;
	}
	private void BuildInsertCommand()
	{
		Int32 i;
		String columnList;
		String valueList;
		Int32 count;
		Int32 j;
		String format;
		// With columns A and B this gives "INSERT INTO T(A, B)VALUES(<prefix>A, <prefix>B)".
		format = "INSERT INTO {0}(" + "{1}" + ")" + "VALUES(" + "{2}" + ")";
		columnList = String.Empty;
		valueList = String.Empty;
		count = 0;
		count = columns.Count;
		for (i = 0; i < count; i++)
		{
			// Every column except the last is followed by a comma separator.
			if ((i + 1) < count)
			{
				columnList += columns[i] + ", ";
				valueList += (parameterPrefix + columns[i]) + ", ";
			}
			else
			{
				columnList += columns[i];
				valueList += (parameterPrefix + columns[i]);
			}
		}
		commandText = string.Format(format, tableName, columnList, valueList);
		command.CommandText = commandText;
		command.Parameters.Clear();
		count = values.Count;
		for (j = 0; j < count; j++)
		{
			command.Parameters.AddWithValue((parameterPrefix + columns[j]), values[j]);
		}
	}

	private void BuildUpdateCommand()
	{
		Int32 i;
		String setList;
		Int32 count;
		Int32 k;
		String whereList;
		Int32 j;
		Int32 m;
		String format;
		format = "UPDATE {0} SET {1} WHERE {2}";
		setList = String.Empty;
		whereList = String.Empty;
		count = 0;
		count = columns.Count;
		for (i = 0; i < count; i++)
		{
			if ((i + 1) < count)
			{
				if (operators[ i ].ToString().Equals(String.Empty))
				{
					setList += columns[i] + " = " + parameterPrefix + columns[i] + ", ";
				}
				else
				{
					setList += columns[i] + " = " + columns[i] + " " + operators[i] + " " + parameterPrefix + columns[i] + ", ";
				}
			}
			else if (operators[ i ].ToString().Equals(String.Empty))
			{
				setList += columns[i] + " = " + parameterPrefix + columns[i] + " ";
			}
			else
			{
				setList += columns[i] + " = " + columns[i] + " " + operators[i] + " " + parameterPrefix + columns[i] + " ";
			}
		}
		count = whereColumns.Count;
		// The index k is added to each where placeholder, so two clauses on Id become <prefix>Id0
		// and <prefix>Id1 and never clash with each other or with the SET names.
		for (k = 0; k < count; k++)
		{
			whereList += (whereColumns[k] + " " + whereOperators[k] + " " + 
				parameterPrefix + whereColumns[k] + k + " " + whereConnectors[k] + " ");
		}
		// With no conditions, the always-true 0 = 0 is used, so the update affects every row.
		if (whereList.Trim().Equals(String.Empty))
		{
			whereList = " 0 = 0 ";
		}
		commandText = string.Format(format, tableName, setList, whereList);
		command.CommandText = commandText;
		// Parameters are added in the order their placeholders appear in the text: SET values
		// first, then where values by index.
		command.Parameters.Clear();
		count = values.Count;
		for (j = 0; j < count; j++)
		{
			command.Parameters.AddWithValue((parameterPrefix + columns[j]), values[j]);
		}
		count = whereColumns.Count;
		for (m = 0; m < count; m++)
		{
			command.Parameters.AddWithValue((parameterPrefix + whereColumns[m] + 
				m), whereValues[m]);
		}
	}

	private void BuildDeleteCommand()
	{
		Int32 i;
		String whereList;
		Int32 j;
		Int32 count;
		String format;
		format = "DELETE FROM {0} " + "WHERE {1} ";
		whereList = String.Empty;
		count = 0;
		count = whereColumns.Count;
		for (i = 0; i < count; i++)
		{
			whereList += whereColumns[i] + " " + whereOperators[i] + " " + 
				parameterPrefix + whereColumns[i] + i + " " + whereConnectors[i] + 
				" ";
		}
		// As for update, no conditions yields 0 = 0 and the delete covers the whole table.
		if ((whereList.Trim()).Equals(String.Empty))
		{
			whereList = " 0 = 0 ";
		}
		commandText = string.Format(format, tableName, whereList);
		command.CommandText = commandText;
		command.Parameters.Clear();
		count = whereColumns.Count;
		for (j = 0; j < count; j++)
		{
			command.Parameters.AddWithValue((parameterPrefix + whereColumns[j] + 
				j), whereValues[j]);
		}
	}

	/// <summary>
	/// The condition is pasted into the SQL text as given. Returns 1 if any row matches and 0
	/// otherwise, since FillTable either returns or throws.
	/// </summary>
	public Int32 RecordExists(String table, String condition)
	{
		String query;
		Int32 result;
		query = string.Format("SELECT * FROM {0} " + "WHERE {1} ", table, condition);
		SetCommandText(query);
		result = -1;
		{
			if ((FillTable(table).Rows.Count) > 0)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
		}
		return result;
	}

	public Int32 RecordExistsWithParameter(String table, String column, Object value)
	{
		String query;
		Int32 result;
		// The column name fills {1} in both places, giving "WHERE col = <prefix>col".
		query = string.Format("SELECT * FROM {0} " + "WHERE {1} = " + parameterPrefix + "{1} ", table, column);
		SetCommandText(query);
		AddParameter((parameterPrefix + "{1} "), value);
		result = -1;
		{
			if ((FillTable(table).Rows.Count) > 0)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
		}
		return result;
	}

	public Int32 RecordExistsWithWhere(
		String table, 
		String firstColumn, 
		String secondColumn, 
		Object firstValue, 
		Object secondValue)
	{
		String query;
		Int32 result;
		// Both conditions must hold (AND), and the result is 1 or 0 as in RecordExists.
		query = string.Format("SELECT * FROM {0} " + "WHERE {1} = " + parameterPrefix + "{1} " + "AND {2} = " + parameterPrefix + "{2} ", table, firstColumn, secondColumn);
		SetCommandText(query);
		AddParameter((parameterPrefix + "{1} "), firstValue);
		AddParameter((parameterPrefix + "{2} "), secondValue);
		result = -1;
		{
			if ((FillTable(table).Rows.Count) > 0)
			{
				result = 1;
			}
			else
			{
				result = 0;
			}
		}
		return result;
	}

	public DataTable GetTableSchema()
	{
		// The restriction slots are catalog, schema, table name and table type; only the type is
		// set, limiting the result to rows of type TABLE.
		return (connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new object[] {
		                               	null, 
		                               	null, 
		                               	null, 
		                               	"TABLE"
		                               }));
	}
}
