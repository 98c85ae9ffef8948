// Stand-in for SQL Server: runs T-SQL batches on PostgreSQL (one schema per database) and keeps the catalogue of declared SQL Server types.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

/// <summary>
/// Each batch is parsed with ScriptDom and run one statement at a time: flow control, variables and
/// cursors are handled in C# with per-batch state, and table, view and index DDL runs on PostgreSQL
/// inside a transaction, with tables and views recorded in the public catalogue tables. Other
/// statements go through Translator to PostgreSQL. DDL and database creation bump public.sqlver, so
/// a Catalog reloads at its next Refresh, which every batch start calls. PostgreSQL errors are
/// mapped to SQL Server error numbers before they reach the sink.
/// </summary>
sealed class TableInfo
{
	public int Id;
	public string Db, Name, Kind;
	public List<Column> Cols = new();
}

/// <summary>The declared SQL Server objects of every database, cached from PostgreSQL and reloaded when any process changed them.</summary>
sealed class Catalog
{
	Dictionary<string, TableInfo> tables = new();
	Dictionary<string, string> dbs = new();
	long version = -1;

	public TableInfo Find(string dbKey, string name) => tables.GetValueOrDefault(dbKey + "." + name.ToLowerInvariant());

	public string DbKey(string name) => dbs.ContainsKey(name.ToLowerInvariant()) ? name.ToLowerInvariant() : null;

	public string DbName(string key) => dbs[key];

	public IEnumerable<string> Keys => dbs.Keys;

	public void Refresh(NpgsqlConnection c)
	{
		long v = (long)Engine.Scalar(c, "SELECT v FROM public.sqlver");
		if (v == version)
			return;
		var t = new Dictionary<string, TableInfo>();
		var d = new Dictionary<string, string>();
		using (var r = new NpgsqlCommand("SELECT dbkey, name FROM public.sqldbs", c).ExecuteReader())
			while (r.Read())
				d[r.GetString(0)] = r.GetString(1);
		using (var r = new NpgsqlCommand("SELECT o.id, o.db, o.name, o.kind, c.name, c.type, c.ident, c.nullable FROM public.sqlobjects o LEFT JOIN public.sqlcols c ON c.objid = o.id ORDER BY o.id, c.colid", c).ExecuteReader())
			while (r.Read())
			{
				string key = r.GetString(1) + "." + r.GetString(2).ToLowerInvariant();
				if (!t.TryGetValue(key, out var info))
					t[key] = info = new TableInfo { Id = r.GetInt32(0), Db = r.GetString(1), Name = r.GetString(2), Kind = r.GetString(3).Trim() };
				if (!r.IsDBNull(4))
					info.Cols.Add(new Column(r.GetString(4), SqlT.Parse(r.GetString(5))) { Identity = r.GetBoolean(6), Nullable = r.GetBoolean(7) });
			}
		(tables, dbs, version) = (t, d, v);
	}
}

sealed class Session : IDisposable
{
	public NpgsqlConnection Pg;
	public NpgsqlTransaction Tx;
	public string Db, LoginDb;

	public void Dispose() => Pg.Dispose();
}

/// <summary>Where a batch's results go: the TDS session, or the loader's console.</summary>
interface IResultSink
{
	void Rows(List<Column> cols, List<object[]> rows);
	/// <summary>A statement finished; count &lt; 0 when it reports no row count.</summary>
	void Done(int curCmd, long count);
	void Error(SqlError e);
	void Info(int number, string message);
	void DatabaseChanged(string db, string old);
}

sealed class Engine
{
	const string Bootstrap = """
		CREATE COLLATION IF NOT EXISTS public.ci (provider = icu, locale = 'und-u-ks-level2', deterministic = false);
		CREATE TABLE IF NOT EXISTS public.sqldbs (dbkey text PRIMARY KEY, name varchar(128) COLLATE public.ci NOT NULL);
		CREATE TABLE IF NOT EXISTS public.sqlobjects (id serial PRIMARY KEY, db text NOT NULL, name varchar(128) COLLATE public.ci NOT NULL,
			kind char(2) COLLATE public.ci NOT NULL, crdate timestamp(3) NOT NULL DEFAULT localtimestamp(3));
		CREATE TABLE IF NOT EXISTS public.sqlcols (objid int NOT NULL REFERENCES public.sqlobjects ON DELETE CASCADE, colid int NOT NULL,
			name varchar(128) COLLATE public.ci NOT NULL, type text NOT NULL, tname varchar(128) COLLATE public.ci NOT NULL, len int NOT NULL, chars int,
			prec int NOT NULL, scale int NOT NULL, nullable bool NOT NULL, ident bool NOT NULL);
		CREATE TABLE IF NOT EXISTS public.sqlver (v bigint NOT NULL);
		INSERT INTO public.sqlver SELECT 0 WHERE NOT EXISTS (SELECT 1 FROM public.sqlver);
		CREATE OR REPLACE FUNCTION public.isnumeric(t text) RETURNS int LANGUAGE sql IMMUTABLE AS
			$$ SELECT CASE WHEN t COLLATE "C" ~ '^\s*[-+]?\$?\s*[-+]?([0-9][0-9,]*\.?[0-9]*|\.[0-9]+)([eEdD][-+]?[0-9]+)?\s*$' THEN 1 ELSE 0 END $$;
		CREATE OR REPLACE FUNCTION public.tonum(t text) RETURNS numeric LANGUAGE sql IMMUTABLE AS
			$$ SELECT replace(replace(trim(t COLLATE "C"), '$', ''), ',', '')::numeric $$;
		CREATE OR REPLACE FUNCTION public.convstr(d timestamp, style int) RETURNS text LANGUAGE sql IMMUTABLE AS $$ SELECT CASE style
			WHEN 1 THEN to_char(d, 'MM/DD/YY') WHEN 101 THEN to_char(d, 'MM/DD/YYYY') WHEN 2 THEN to_char(d, 'YY.MM.DD') WHEN 102 THEN to_char(d, 'YYYY.MM.DD')
			WHEN 3 THEN to_char(d, 'DD/MM/YY') WHEN 103 THEN to_char(d, 'DD/MM/YYYY') WHEN 10 THEN to_char(d, 'MM-DD-YY') WHEN 110 THEN to_char(d, 'MM-DD-YYYY')
			WHEN 12 THEN to_char(d, 'YYMMDD') WHEN 112 THEN to_char(d, 'YYYYMMDD') WHEN 23 THEN to_char(d, 'YYYY-MM-DD') WHEN 108 THEN to_char(d, 'HH24:MI:SS')
			WHEN 120 THEN to_char(d, 'YYYY-MM-DD HH24:MI:SS') WHEN 121 THEN to_char(d, 'YYYY-MM-DD HH24:MI:SS.MS') WHEN 126 THEN to_char(d, 'YYYY-MM-DD"T"HH24:MI:SS.MS')
			ELSE to_char(d, 'Mon ') || lpad(to_char(d, 'FMDD'), 2) || to_char(d, ' YYYY ') || lpad(to_char(d, 'FMHH12:MI'), 5) || to_char(d, 'AM') END $$;
		""";

	static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
	readonly string connString;
	public readonly Catalog Cat = new();

	public Engine(Settings s)
	{
		connString = $"Host=127.0.0.1;Port={s.PgPort};Username=postgres;Database=postgres;Include Error Detail=true;Command Timeout=0;Options=-c DateStyle=ISO,MDY";
	}

	NpgsqlConnection Connect()
	{
		var c = new NpgsqlConnection(connString);
		c.Open();
		return c;
	}

	public static object Scalar(NpgsqlConnection c, string sql)
	{
		using var cmd = new NpgsqlCommand(sql, c);
		return cmd.ExecuteScalar();
	}

	static int Exec(NpgsqlConnection c, string sql)
	{
		using var cmd = new NpgsqlCommand(sql, c);
		return cmd.ExecuteNonQuery();
	}

	static string Q(string s) => Translator.Q(s);

	static string Lit(string s) => Translator.Lit(s);

	/// <summary>Creates the catalogue and helper functions if missing; with reset, drops every database first.</summary>
	public void Init(bool reset)
	{
		using var c = Connect();
		Exec(c, Bootstrap);
		Cat.Refresh(c);
		if (reset)
		{
			Exec(c, string.Concat(Cat.Keys.Select(k => $"DROP SCHEMA IF EXISTS {Q(k)} CASCADE; ")) + "TRUNCATE public.sqlcols, public.sqlobjects, public.sqldbs; UPDATE public.sqlver SET v = v + 1;");
			Cat.Refresh(c);
		}
		EnsureDatabase(c, "master");
	}

	void EnsureDatabase(NpgsqlConnection c, string name)
	{
		string key = name.ToLowerInvariant();
		Exec(c, $"CREATE SCHEMA IF NOT EXISTS {Q(key)}; INSERT INTO public.sqldbs (dbkey, name) SELECT {Lit(key)}, {Lit(name)} WHERE NOT EXISTS (SELECT 1 FROM public.sqldbs WHERE dbkey = {Lit(key)}); UPDATE public.sqlver SET v = v + 1;");
		Cat.Refresh(c);
	}

	/// <summary>A new session in a database (the login's Initial Catalog; master when none).</summary>
	public Session Open(string db)
	{
		var c = Connect();
		Cat.Refresh(c);
		string name = string.IsNullOrEmpty(db) ? "master" : db;
		string key = Cat.DbKey(name);
		if (key == null)
		{
			c.Dispose();
			throw new SqlError(4060, $"Cannot open database \"{name}\" requested by the login. The login failed.", 11);
		}
		return new Session { Pg = c, Db = Cat.DbName(key), LoginDb = Cat.DbName(key) };
	}

	/// <summary>Runs a batch statement by statement; false when an error was reported.</summary>
	public bool ExecuteBatch(Session s, string sql, IDictionary<string, Param> pars, IResultSink sink)
	{
		var b = new BatchState(pars);
		Cat.Refresh(s.Pg);
		// Only the first parse error is reported, always as error 102, whereas SQL Server reports
		// each syntax error with its own number.
		var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(sql), out var errors);
		if (errors.Count > 0)
		{
			sink.Error(new SqlError(102, errors[0].Message, 15));
			return false;
		}
		bool ok = true;
		foreach (var st in script.Batches.SelectMany(b => b.Statements))
		{
			try
			{
				Run(s, st, b, sink);
			}
			catch (Exception ex) when (ex is SqlError or PostgresException)
			{
				var e = ex as SqlError ?? Map((PostgresException)ex, s);
				sink.Error(e);
				ok = false;
				if (!e.Continues)
					break;
			}
		}
		return ok;
	}

	/// <summary>A batch's parameters and variables, and its cursors (declared: the SELECT; open: the rows left).</summary>
	sealed class BatchState
	{
		public readonly Dictionary<string, Param> Vars;
		public readonly Dictionary<string, object> Cursors = new(StringComparer.OrdinalIgnoreCase);

		public BatchState(IDictionary<string, Param> pars) => Vars = new Dictionary<string, Param>(pars ?? new Dictionary<string, Param>(), StringComparer.OrdinalIgnoreCase);
	}

	object Eval(Session s, Translator tr, ScalarExpression x, SqlT type) => Scalar(s.Pg, "SELECT " + tr.Expression(x)) is var v && v is DBNull ? null : ToClr(v, type);

	bool Test(Session s, BatchState b, BooleanExpression p) =>
		Convert.ToInt32(Scalar(s.Pg, "SELECT CASE WHEN " + new Translator(Cat, s.Db, b.Vars).Condition(p) + " THEN 1 ELSE 0 END")) == 1;

	void Run(Session s, TSqlStatement st, BatchState b, IResultSink sink)
	{
		var tr = new Translator(Cat, s.Db, b.Vars);
		switch (st)
		{
			case UseStatement u:
				string key = Cat.DbKey(u.DatabaseName.Value) ?? throw new SqlError(911, $"Database '{u.DatabaseName.Value}' does not exist. Make sure that the name is entered correctly.");
				string was = s.Db;
				s.Db = Cat.DbName(key);
				sink.DatabaseChanged(s.Db, was);
				return;
			case IfStatement i:
				var next = Test(s, b, i.Predicate) ? i.ThenStatement : i.ElseStatement;
				if (next != null)
					Run(s, next, b, sink);
				return;
			case WhileStatement w:
				while (Test(s, b, w.Predicate))
					Run(s, w.Statement, b, sink);
				return;
			case BeginEndBlockStatement be:
				foreach (var x in be.StatementList.Statements)
					Run(s, x, b, sink);
				return;
			case DeclareVariableStatement dv:
				foreach (var d in dv.Declarations)
				{
					var type = SqlT.FromRef(d.DataType, false);
					b.Vars[d.VariableName.Value] = new Param(d.Value == null ? null : Eval(s, tr, d.Value, type), type);
				}
				return;
			case SetVariableStatement sv:
				var old = b.Vars.GetValueOrDefault(sv.Variable.Name) ?? throw new SqlError(137, $"Must declare the scalar variable \"{sv.Variable.Name}\".", 15, 2);
				b.Vars[sv.Variable.Name] = old with { Value = Eval(s, tr, sv.Expression, old.Type) };
				return;
			case DeclareCursorStatement dc:
				b.Cursors[dc.Name.Value] = dc.CursorDefinition.Select;
				return;
			case OpenCursorStatement oc:
				using (var cmd = new NpgsqlCommand(tr.Statement((SelectStatement)b.Cursors[oc.Cursor.Name.Value]).Sql, s.Pg))
				using (var r = cmd.ExecuteReader())
				{
					var rows = new Queue<object[]>();
					while (r.Read())
						rows.Enqueue(Enumerable.Range(0, r.FieldCount).Select(r.GetValue).ToArray());
					b.Cursors[oc.Cursor.Name.Value] = rows;
				}
				return;
			case FetchCursorStatement fc:
				bool got = ((Queue<object[]>)b.Cursors[fc.Cursor.Name.Value]).TryDequeue(out var row);
				for (int k = 0; got && k < fc.IntoVariables.Count; k++)
				{
					var v = b.Vars[fc.IntoVariables[k].Name];
					b.Vars[fc.IntoVariables[k].Name] = v with { Value = row[k] is DBNull ? null : ToClr(row[k], v.Type) };
				}
				b.Vars["@@FETCH_STATUS"] = new Param(got ? 0 : -1, SqlT.Int);
				return;
			case ExecuteStatement ex when ex.ExecuteSpecification.ExecutableEntity is ExecutableStringList sl:
				// Unlike SQL Server, where a USE inside EXEC of a string lasts only for that
				// string, a USE here changes the session's database for the rest of the outer
				// batch, because the same session is passed in.
				ExecuteBatch(s, string.Concat(sl.Strings.Select(x => x is StringLiteral l ? l.Value : Convert.ToString(b.Vars[((VariableReference)x).Name].Value, Inv))), null, sink);
				return;
			// CLOSE and DEALLOCATE do nothing here, so a cursor's remaining rows stay fetchable,
			// whereas SQL Server raises an error on FETCH from a closed cursor.
			case CloseCursorStatement or DeallocateCursorStatement:
				return;
			case PrintStatement p:
				sink.Info(0, Convert.ToString(Scalar(s.Pg, "SELECT " + tr.Expression(p.Expression)), Inv));
				return;
			// BEGIN TRANSACTION, COMMIT and ROLLBACK are ignored here, so each statement commits
			// on its own and a ROLLBACK undoes nothing, unlike SQL Server; SET options, GRANT and
			// isolation levels likewise have no effect.
			case SetOnOffStatement or GrantStatement or TransactionStatement or SetTransactionIsolationLevelStatement:
				return;
			case CreateDatabaseStatement cd:
				if (Cat.DbKey(cd.DatabaseName.Value) != null)
					throw new SqlError(1801, $"Database '{cd.DatabaseName.Value}' already exists. Choose a different database name.");
				EnsureDatabase(s.Pg, cd.DatabaseName.Value);
				return;
			case CreateTableStatement or AlterTableAddTableElementStatement or ViewStatementBody or DropTableStatement or DropViewStatement or CreateIndexStatement:
				using (var tx = s.Pg.BeginTransaction())
				{
					Ddl(s.Pg, st, tr);
					Exec(s.Pg, "UPDATE public.sqlver SET v = v + 1");
					tx.Commit();
				}
				Cat.Refresh(s.Pg);
				return;
		}
		var t = tr.Statement(st);
		if (t.Cols == null)
		{
			using var cmd = new NpgsqlCommand(t.Sql, s.Pg);
			sink.Done(t.CurCmd, cmd.ExecuteNonQuery());
			return;
		}
		using (var cmd = new NpgsqlCommand(t.Sql, s.Pg))
		using (var r = cmd.ExecuteReader())
		{
			var rows = new List<object[]>();
			while (r.Read())
			{
				var row = new object[r.FieldCount];
				r.GetValues(row);
				rows.Add(row.Select(v => v is DBNull ? null : v).ToArray());
			}
			bool known = t.Cols.Count == r.FieldCount;
			var cols = Enumerable.Range(0, r.FieldCount)
				.Select(i => new Column(known ? t.Cols[i].Name : r.GetName(i), Finish((known ? t.Cols[i].Type : null) ?? FromPg(r.GetDataTypeName(i)), rows, i)))
				.ToList();
			sink.Rows(cols, rows);
			sink.Done(t.CurCmd, rows.Count);
		}
	}

	// ---- result types

	static SqlT FromPg(string n) =>
		n.StartsWith("smallint") ? new SqlT(K.SmallInt) : n.StartsWith("integer") ? SqlT.Int : n.StartsWith("bigint") ? SqlT.BigInt
		: n.StartsWith("numeric") ? new SqlT(K.Decimal) : n.StartsWith("timestamp") || n.StartsWith("date") ? SqlT.DateTime
		: n.StartsWith("boolean") ? new SqlT(K.Bit) : n.StartsWith("double") ? new SqlT(K.Float) : n.StartsWith("real") ? new SqlT(K.Real)
		: n.StartsWith("bytea") ? new SqlT(K.VarBinary) : n.StartsWith("uuid") ? new SqlT(K.Guid) : n.StartsWith("character(") ? new SqlT(K.Char) : SqlT.Str(false, 0);

	/// <summary>Converts a column's values to its SQL Server type and settles what the values decide: a computed decimal's scale, a string's length.</summary>
	static SqlT Finish(SqlT t, List<object[]> rows, int i)
	{
		foreach (var row in rows)
			row[i] = ToClr(row[i], t);
		// Result metadata here comes from the returned values: a computed decimal gets precision
		// 38 and the largest scale among its values, and a string or binary column longer than its
		// declared length, or with none, takes the longest value's length (at least 1, or -1 above
		// 4000 or 8000), whereas SQL Server derives these from the expression's types alone; text,
		// ntext and image are reported as their -1 length var types.
		if (t.Kind == K.Decimal && t.Prec == 0)
			t = SqlT.Dec(38, rows.Select(r => r[i] is decimal d ? d.Scale : 0).DefaultIfEmpty(0).Max());
		if (t.Kind is K.Text or K.NText or K.Image)
			t = new SqlT(t.Kind == K.Text ? K.VarChar : t.Kind == K.NText ? K.NVarChar : K.VarBinary, -1);
		if ((t.IsString || t.IsBinary) && t.Len >= 0)
		{
			int max = rows.Select(r => r[i] is string s ? s.Length : r[i] is byte[] b ? b.Length : 0).DefaultIfEmpty(0).Max();
			if (max > t.Len || t.Len == 0)
				t = t with { Len = max > (t.IsUnicode ? 4000 : 8000) ? -1 : Math.Max(max, 1) };
		}
		return t;
	}

	static object ToClr(object v, SqlT t)
	{
		if (v == null)
			return null;
		switch (t.Kind)
		{
			case K.Bit:
				return v is bool b ? b : v is string s ? s.Trim() == "1" || s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) : Convert.ToDecimal(v, Inv) != 0;
			case K.TinyInt:
				return Convert.ToByte(v, Inv);
			case K.SmallInt:
				return Convert.ToInt16(v, Inv);
			case K.Int:
				return Convert.ToInt32(v, Inv);
			case K.BigInt:
				return Convert.ToInt64(v, Inv);
			case K.Decimal:
			case K.Money:
			case K.SmallMoney:
				return Convert.ToDecimal(v, Inv);
			case K.Float:
				return Convert.ToDouble(v, Inv);
			case K.Real:
				return Convert.ToSingle(v, Inv);
			case K.DateTime:
			case K.SmallDateTime:
			case K.Date:
				return v is DateTime d ? d : DateTime.Parse(v.ToString(), Inv);
			case K.Guid:
				return v is Guid g ? g : Guid.Parse(v.ToString());
			case K.Binary:
			case K.VarBinary:
			case K.Image:
				return (byte[])v;
		}
		return v switch
		{
			string s => s,
			DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", Inv),
			bool b => b ? "1" : "0",
			IFormattable f => f.ToString(null, Inv),
			_ => v.ToString()
		};
	}

	// ---- DDL

	void Ddl(NpgsqlConnection c, TSqlStatement st, Translator tr)
	{
		switch (st)
		{
			case CreateTableStatement ct:
			{
				string key = tr.DbKey(ct.SchemaObjectName), name = ct.SchemaObjectName.BaseIdentifier.Value;
				if (Cat.Find(key, name) != null)
					throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
				var (cols, defs) = Columns(ct.Definition, name, tr, new List<Column>());
				Exec(c, $"CREATE TABLE {Q(key)}.{Q(name)} ({string.Join(", ", defs)})");
				Register(c, key, name, "U", cols, null);
				break;
			}
			case AlterTableAddTableElementStatement at:
			{
				var (sql, info) = tr.Table(at.SchemaObjectName);
				var (cols, defs) = Columns(at.Definition, info.Name, tr, info.Cols);
				Exec(c, $"ALTER TABLE {sql} " + string.Join(", ", defs.Select(d => "ADD " + d)));
				Register(c, info.Db, info.Name, "U", cols, info);
				break;
			}
			case ViewStatementBody v:
			{
				string key = tr.DbKey(v.SchemaObjectName), name = v.SchemaObjectName.BaseIdentifier.Value;
				var old = Cat.Find(key, name);
				if (old != null && v is CreateViewStatement)
					throw new SqlError(2714, $"There is already an object named '{name}' in the database.");
				if (old == null && v is AlterViewStatement)
					throw new SqlError(208, $"Invalid object name '{name}'.");
				// ALTER VIEW drops and recreates the view under a new catalogue id, so unlike SQL
				// Server it fails with 3729 when another view depends on it.
				if (old != null)
					Drop(c, old);
				var q = tr.Select(v.SelectStatement.QueryExpression);
				var names = v.Columns.Count > 0 ? v.Columns.Select(x => x.Value).ToList() : q.Cols.Select(x => x.Name).ToList();
				int blank = names.FindIndex(n => n == "");
				if (blank >= 0)
					throw new SqlError(4511, $"Create View or Function failed because no column name was specified for column {blank + 1}.");
				var dup = names.GroupBy(n => n, StringComparer.OrdinalIgnoreCase).FirstOrDefault(g => g.Count() > 1);
				if (dup != null)
					throw new SqlError(4506, $"Column names in each view or function must be unique. Column name '{dup.Key}' in view or function '{name}' is specified more than once.");
				Exec(c, $"CREATE VIEW {Q(key)}.{Q(name)} ({string.Join(", ", names.Select(Q))}) AS {q.Sql}");
				Register(c, key, name, "V", names.Select((n, i) => new Column(n, q.Cols[i].Type ?? SqlT.Str(false, 1))), null);
				break;
			}
			case DropObjectsStatement d:
				foreach (var o in d.Objects)
				{
					var t = Cat.Find(tr.DbKey(o), o.BaseIdentifier.Value);
					if (t == null && !d.IsIfExists)
						throw new SqlError(3701, $"Cannot drop the {(d is DropViewStatement ? "view" : "table")} '{string.Join(".", o.Identifiers.Select(x => x.Value))}', because it does not exist or you do not have permission.", 11, 5);
					if (t != null)
						Drop(c, t);
				}
				break;
			case CreateIndexStatement ci:
			{
				var (sql, info) = tr.Table(ci.OnName);
				string cols = string.Join(", ", ci.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value)));
				Exec(c, $"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX {Name("ix", info.Name, ci.Name.Value)} ON {sql} ({cols})");
				break;
			}
		}
	}

	/// <summary>A constraint or index name that keeps the SQL Server names for error messages: kind|table|name.</summary>
	static string Name(string kind, string table, string name) => "\"" + (kind + "|" + table + "|" + name).Replace("\"", "") + "\"";

	static (List<Column>, List<string>) Columns(TableDefinition def, string table, Translator tr, List<Column> existing)
	{
		var cols = new List<Column>();
		var defs = new List<string>();
		var keys = new List<string>();
		string Key(UniqueConstraintDefinition u, IEnumerable<string> names) =>
			"CONSTRAINT " + Name(u.IsPrimaryKey ? "pk" : "uq", table, u.ConstraintIdentifier?.Value ?? (u.IsPrimaryKey ? "PK__" : "UQ__") + table)
			+ (u.IsPrimaryKey ? " PRIMARY KEY (" : " UNIQUE (") + string.Join(", ", names.Select(Q)) + ")";
		foreach (var cd in def?.ColumnDefinitions ?? new List<ColumnDefinition>())
		{
			// Computed columns are refused here, though SQL Server supports them.
			if (cd.ComputedColumnExpression != null)
				throw SqlError.Unsupported("computed columns");
			string n = cd.ColumnIdentifier.Value;
			if (existing.Concat(cols).Any(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase)))
				throw new SqlError(2705, $"Column names in each table must be unique. Column name '{n}' in table '{table}' is specified more than once.");
			var col = new Column(n, SqlT.FromRef(cd.DataType, false)) { Identity = cd.IdentityOptions != null };
			foreach (var k in cd.Constraints)
				if (k is NullableConstraintDefinition nc)
					col.Nullable = nc.Nullable;
				else if (k is UniqueConstraintDefinition u)
				{
					col.Nullable &= !u.IsPrimaryKey;
					keys.Add(Key(u, new[] { n }));
				}
			col.Nullable &= !col.Identity;
			string dflt = cd.DefaultConstraint == null ? "" : " DEFAULT " + tr.Expression(cd.DefaultConstraint.Expression);
			defs.Add(Q(n) + " " + col.Type.Pg + (col.Type.IsString ? " COLLATE public.ci" : "") + (col.Identity ? " GENERATED BY DEFAULT AS IDENTITY" : "") + dflt + (col.Nullable ? "" : " NOT NULL"));
			cols.Add(col);
		}
		foreach (var u in def?.TableConstraints.OfType<UniqueConstraintDefinition>() ?? Enumerable.Empty<UniqueConstraintDefinition>())
		{
			var names = u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
			if (u.IsPrimaryKey)
				cols.Where(x => names.Contains(x.Name, StringComparer.OrdinalIgnoreCase)).ToList().ForEach(x => x.Nullable = false);
			keys.Add(Key(u, names));
		}
		return (cols, defs.Concat(keys).ToList());
	}

	static void Register(NpgsqlConnection c, string key, string name, string kind, IEnumerable<Column> cols, TableInfo existing)
	{
		int id = existing?.Id ?? Convert.ToInt32(Scalar(c, $"INSERT INTO public.sqlobjects (db, name, kind) VALUES ({Lit(key)}, {Lit(name)}, {Lit(kind)}) RETURNING id"));
		int colid = existing?.Cols.Count ?? 0;
		var rows = cols.Select(x =>
		{
			var t = x.Type;
			int prec = t.Kind switch { K.Decimal => t.Prec, K.Int => 10, K.SmallInt => 5, K.TinyInt => 3, K.BigInt or K.Money => 19, K.SmallMoney => 10, K.Float => 53, K.Real => 24, K.Bit => 1, K.DateTime => 23, _ => 0 };
			int scale = t.Kind switch { K.Decimal => t.Scale, K.Money or K.SmallMoney => 4, K.DateTime => 3, _ => 0 };
			return $"({id}, {++colid}, {Lit(x.Name)}, {Lit(t.Spell())}, {Lit(t.Spell().Split('(')[0])}, {t.Bytes}, {(t.IsString ? t.Len.ToString() : "NULL")}, {prec}, {scale}, {x.Nullable}, {x.Identity})";
		}).ToList();
		if (rows.Count > 0)
			Exec(c, "INSERT INTO public.sqlcols VALUES " + string.Join(", ", rows));
	}

	static void Drop(NpgsqlConnection c, TableInfo t) =>
		Exec(c, $"DROP {(t.Kind == "V" ? "VIEW" : "TABLE")} {Q(t.Db)}.{Q(t.Name)}; DELETE FROM public.sqlobjects WHERE id = {t.Id}");

	// ---- errors

	/// <summary>A PostgreSQL error as the SQL Server error the product would see.</summary>
	SqlError Map(PostgresException e, Session s)
	{
		// Duplicate-key and NULL messages always name the dbo schema, the 208, 207, 209, 8120 and
		// 3729 messages carry PostgreSQL's text instead of SQL Server's wording, and any state not
		// listed below becomes error 50000.
		string table = e.TableName == null ? null : Cat.Find(e.SchemaName ?? "", e.TableName)?.Name ?? e.TableName;
		switch (e.SqlState)
		{
			case "23505":
				var parts = (e.ConstraintName ?? "pk|?|?").Split('|');
				int at = e.Detail?.IndexOf(")=(") ?? -1;
				string value = at < 0 ? "" : " The duplicate key value is " + e.Detail.Substring(at + 2, e.Detail.LastIndexOf(')') - at - 1) + ".";
				return parts[0] == "ix"
					? new SqlError(2601, $"Cannot insert duplicate key row in object 'dbo.{parts[1]}' with unique index '{parts[2]}'.{value}", 14) { Continues = true }
					: new SqlError(2627, $"Violation of {(parts[0] == "pk" ? "PRIMARY KEY" : "UNIQUE KEY")} constraint '{parts[2]}'. Cannot insert duplicate key in object 'dbo.{parts[1]}'.{value}", 14) { Continues = true };
			case "23502":
				string col = Cat.Find(e.SchemaName ?? "", e.TableName ?? "")?.Cols.FirstOrDefault(x => x.Name.Equals(e.ColumnName, StringComparison.OrdinalIgnoreCase))?.Name ?? e.ColumnName;
				return new SqlError(515, $"Cannot insert the value NULL into column '{col}', table '{s.Db}.dbo.{table}'; column does not allow nulls. INSERT fails.", 16, 2) { Continues = true };
			case "22001":
				return new SqlError(8152, "String or binary data would be truncated.", 16, 14) { Continues = true };
			case "22007":
			case "22008":
				return new SqlError(241, "Conversion failed when converting date and/or time from character string.");
			case "22P02":
				var m = Regex.Match(e.MessageText, "type (\\w+[^:]*): \"(.*)\"");
				return new SqlError(245, m.Success ? $"Conversion failed when converting the varchar value '{m.Groups[2].Value}' to data type {m.Groups[1].Value}." : "Conversion failed: " + e.MessageText);
			case "22003":
				// Every overflow is reported against numeric, whatever the target type, unlike SQL
				// Server, which names the actual type.
				return new SqlError(8115, "Arithmetic overflow error converting expression to data type numeric.");
			case "22012":
				return new SqlError(8134, "Divide by zero error encountered.");
			case "42P01":
				return new SqlError(208, "Invalid object name: " + e.MessageText);
			case "42703":
				return new SqlError(207, "Invalid column name: " + e.MessageText);
			case "42702":
				return new SqlError(209, "Ambiguous column name: " + e.MessageText);
			case "42803":
				return new SqlError(8120, "Column is invalid in the select list because it is not contained in either an aggregate function or the GROUP BY clause: " + e.MessageText);
			case "2BP01":
				return new SqlError(3729, "Cannot drop the object because it is referenced by another object: " + e.MessageText);
		}
		return new SqlError(50000, "The SQL Server stand-in could not run this statement on PostgreSQL: " + e.MessageText);
	}

	// ---- loader

	sealed class ConsoleSink : IResultSink
	{
		public readonly List<object[]> Rows = new();
		public string Where = "";

		void IResultSink.Rows(List<Column> cols, List<object[]> rows) => Rows.AddRange(rows);
		public void Done(int curCmd, long count) { }
		public void Error(SqlError e) => Console.Error.WriteLine($"{Where}Msg {e.Number}, Level {e.Class}, State {e.State}: {e.Message}");
		public void Info(int number, string message) => Console.WriteLine(message);
		public void DatabaseChanged(string db, string old) { }
	}

	/// <summary>Runs a script's GO-separated batches in a database, creating the database if needed; the number of batches that failed.</summary>
	public int Load(string db, string file)
	{
		Init(false);
		using var c = Connect();
		if (Cat.DbKey(db) == null)
			EnsureDatabase(c, db);
		using var s = new Session { Pg = c, Db = Cat.DbName(Cat.DbKey(db)) };
		var sink = new ConsoleSink();
		// A GO with a count, such as GO 3, is accepted as a separator, but its batch runs once,
		// whereas sqlcmd repeats it that many times.
		var batches = Regex.Split(File.ReadAllText(file), @"^[ \t]*GO(?:[ \t]+\d+)?[ \t]*\r?$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
		int failed = 0;
		for (int i = 0; i < batches.Length; i++)
		{
			sink.Where = $"{file} (batch {i + 1}, database {db}): ";
			if (!string.IsNullOrWhiteSpace(batches[i]) && !ExecuteBatch(s, batches[i], null, sink))
				failed++;
		}
		return failed;
	}

	/// <summary>The rows of a query run in a database (for the start script).</summary>
	public List<object[]> Query(string db, string sql)
	{
		using var s = Open(db);
		var sink = new ConsoleSink();
		if (!ExecuteBatch(s, sql, null, sink))
			throw new InvalidOperationException("query failed: " + sql);
		return sink.Rows;
	}
}
