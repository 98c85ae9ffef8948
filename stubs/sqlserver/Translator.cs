// Stand-in for SQL Server: translates the T-SQL the product sends (parsed by ScriptDom) into PostgreSQL, typing every expression as SQL Server would.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

/// <summary>
/// Turns a parsed T-SQL statement into one PostgreSQL statement and gives each expression the SqlT
/// type SQL Server would. Statement dispatches on the statement kind, and Compose and Spec build
/// queries. TableRef records each FROM source in a Scope, so ColumnRef can resolve names outward
/// through enclosing scopes. Expr, Bool, Function and Cast produce E values that carry SQL text and
/// type together. Tables are found in the Catalog by database key, catalogue views such as
/// sys.objects are answered by fixed queries, and parameters are inlined as literals. Anything
/// unhandled raises SqlError 50000.
/// </summary>
enum K { Bit, TinyInt, SmallInt, Int, BigInt, Decimal, Money, SmallMoney, Float, Real, DateTime, SmallDateTime, Date, Char, VarChar, NChar, NVarChar, Text, NText, Binary, VarBinary, Image, Guid }

/// <summary>A SQL Server data type (Len -1 = max).</summary>
sealed record SqlT(K Kind, int Len = 0, int Prec = 0, int Scale = 0)
{
	public static readonly SqlT Int = new(K.Int), BigInt = new(K.BigInt), DateTime = new(K.DateTime), Money = new(K.Money);
	public bool IsString => Kind is K.Char or K.VarChar or K.NChar or K.NVarChar or K.Text or K.NText;
	public bool IsUnicode => Kind is K.NChar or K.NVarChar or K.NText;
	public bool IsInteger => Kind is K.Bit or K.TinyInt or K.SmallInt or K.Int or K.BigInt;
	public bool IsNumeric => IsInteger || Kind is K.Decimal or K.Money or K.SmallMoney or K.Float or K.Real;
	public bool IsDate => Kind is K.DateTime or K.SmallDateTime or K.Date;
	public bool IsBinary => Kind is K.Binary or K.VarBinary or K.Image;
	public static SqlT Str(bool unicode, int len) => new(unicode ? K.NVarChar : K.VarChar, len);
	public static SqlT Dec(int p, int s) => new(K.Decimal, 0, Math.Min(p, 38), Math.Min(s, 38));

	public string Spell() => Kind switch
	{
		K.Decimal => $"numeric({Prec},{Scale})",
		K.Char or K.VarChar or K.NChar or K.NVarChar or K.Binary or K.VarBinary => $"{Kind.ToString().ToLowerInvariant()}({(Len < 0 ? "max" : Len.ToString())})",
		K.Guid => "uniqueidentifier",
		_ => Kind.ToString().ToLowerInvariant()
	};

	/// <summary>Bytes SQL Server reports as the column's length (syscolumns.length, COL_LENGTH).</summary>
	public int Bytes => Kind switch
	{
		K.Bit or K.TinyInt => 1, K.SmallInt => 2, K.Int or K.SmallMoney or K.Real or K.SmallDateTime => 4, K.BigInt or K.Money or K.Float or K.DateTime => 8,
		K.Decimal => Prec <= 9 ? 5 : Prec <= 19 ? 9 : Prec <= 28 ? 13 : 17, K.Date => 3, K.Guid => 16, K.Text or K.NText or K.Image => 16,
		_ => Len < 0 ? -1 : IsUnicode ? Len * 2 : Len
	};

	public string Pg => Kind switch
	{
		K.Bit or K.TinyInt or K.SmallInt => "int2", K.Int => "int4", K.BigInt => "int8",
		K.Decimal => $"numeric({Prec},{Scale})", K.Money => "numeric(19,4)", K.SmallMoney => "numeric(10,4)",
		K.Float => "float8", K.Real => "float4", K.DateTime or K.SmallDateTime => "timestamp(3)", K.Date => "date",
		K.Char or K.NChar => $"char({Len})", K.VarChar or K.NVarChar => Len < 0 ? "text" : $"varchar({Len})",
		K.Text or K.NText => "text", K.Guid => "uuid", _ => "bytea"
	};

	/// <summary>Parses a type name with its arguments; in CAST/CONVERT a missing string length is 30, in a declaration 1.</summary>
	public static SqlT Parse(string name, string a = null, string b = null, bool cast = false)
	{
		int Arg(string s, int dflt) => s == null ? dflt : s.Equals("max", StringComparison.OrdinalIgnoreCase) ? -1 : int.Parse(s);
		int len = Arg(a, cast ? 30 : 1);
		switch (name.ToLowerInvariant())
		{
			case "decimal": case "numeric": case "dec": return Dec(Arg(a, 18), Arg(b, 0));
			case "float": return new(a != null && int.Parse(a) <= 24 ? K.Real : K.Float);
			case "int": case "integer": return Int;
			// datetime2 is read as datetime here, so it takes datetime's type and millisecond
			// storage, not datetime2's own type with up to seven fractional digits.
			case "datetime2": return DateTime;
			case "character": return new(K.Char, len);
			case "sysname": return new(K.NVarChar, 128);
			case "uniqueidentifier": return new(K.Guid);
		}
		if (!Enum.TryParse(name, true, out K k) || k == K.Guid)
			throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {name}.");
		return k is K.Char or K.VarChar or K.NChar or K.NVarChar or K.Binary or K.VarBinary ? new(k, len) : new(k);
	}

	public static SqlT Parse(string spelled)
	{
		var m = Regex.Match(spelled, @"^(\w+)(?:\((\w+)(?:,(\d+))?\))?$");
		return Parse(m.Groups[1].Value, m.Groups[2].Success ? m.Groups[2].Value : null, m.Groups[3].Success ? m.Groups[3].Value : null);
	}

	public static SqlT FromRef(DataTypeReference r, bool cast)
	{
		var p = (r as ParameterizedDataTypeReference)?.Parameters.Select(x => x.Value).ToList() ?? new List<string>();
		string name = r is SqlDataTypeReference s ? s.SqlDataTypeOption.ToString() : r.Name.BaseIdentifier.Value;
		return Parse(name, p.ElementAtOrDefault(0), p.ElementAtOrDefault(1), cast);
	}

	static int Rank(K k) => k switch
	{
		K.DateTime or K.SmallDateTime or K.Date => 30, K.Float => 29, K.Real => 28, K.Decimal => 27, K.Money => 26, K.SmallMoney => 25,
		K.BigInt => 24, K.Int => 23, K.SmallInt => 22, K.TinyInt => 21, K.Bit => 20, K.NText => 9, K.Text => 8, K.Image => 7, K.Guid => 6,
		K.NVarChar => 5, K.NChar => 4, K.VarChar => 3, K.Char => 2, K.VarBinary => 1, _ => 0
	};

	SqlT AsDec => Kind switch { K.Decimal => this, K.Money => Dec(19, 4), K.SmallMoney => Dec(10, 4), K.BigInt => Dec(19, 0), K.Int => Dec(10, 0), K.SmallInt => Dec(5, 0), _ => Dec(3, 0) };

	static SqlT Fit(int p, int s)
	{
		if (p <= 38)
			return Dec(p, s);
		int whole = p - s;
		return Dec(38, Math.Min(s, Math.Max(6, 38 - whole)));
	}

	/// <summary>The type of CASE, UNION, COALESCE over two types (SQL Server's precedence).</summary>
	public static SqlT Merge(SqlT a, SqlT b)
	{
		if (a == null || b == null)
			return a ?? b;
		if (a.IsString && b.IsString)
		{
			bool unicode = a.IsUnicode || b.IsUnicode;
			int len = a.Len < 0 || b.Len < 0 || a.Kind is K.Text or K.NText || b.Kind is K.Text or K.NText ? -1 : Math.Max(a.Len, b.Len);
			return a.Kind is K.Char or K.NChar && b.Kind is K.Char or K.NChar ? new(unicode ? K.NChar : K.Char, len) : Str(unicode, len);
		}
		var hi = Rank(a.Kind) >= Rank(b.Kind) ? a : b;
		if (hi.Kind == K.Decimal && a.IsNumeric && b.IsNumeric)
		{
			SqlT x = a.AsDec, y = b.AsDec;
			int s = Math.Max(x.Scale, y.Scale);
			return Fit(Math.Max(x.Prec - x.Scale, y.Prec - y.Scale) + s, s);
		}
		return hi;
	}

	/// <summary>The type of a + b, a - b, a * b, a / b, a % b.</summary>
	public static SqlT Arith(BinaryExpressionType op, SqlT a, SqlT b)
	{
		if (a == null || b == null)
			return a ?? b;
		if (a.IsDate || b.IsDate)
			return DateTime;
		if (!(a.IsNumeric && b.IsNumeric))
			return a.IsNumeric ? a : b.IsNumeric ? b : a;
		if (a.Kind is K.Float or K.Real || b.Kind is K.Float or K.Real)
			return new(K.Float);
		if (a.Kind != K.Decimal && b.Kind != K.Decimal)
			return a.Kind is K.Money or K.SmallMoney || b.Kind is K.Money or K.SmallMoney ? Money : Rank(a.Kind) >= Rank(b.Kind) ? (a.Kind == K.Bit ? Int : a) : b;
		SqlT x = a.AsDec, y = b.AsDec;
		int p1 = x.Prec, s1 = x.Scale, p2 = y.Prec, s2 = y.Scale;
		switch (op)
		{
			case BinaryExpressionType.Multiply:
				return Fit(p1 + p2 + 1, s1 + s2);
			case BinaryExpressionType.Divide:
				int s = Math.Max(6, s1 + p2 + 1);
				return Fit(p1 - s1 + s2 + s, s);
			default:
				int sc = Math.Max(s1, s2);
				return Fit(Math.Max(p1 - s1, p2 - s2) + sc + 1, sc);
		}
	}

	/// <summary>The type SUM or AVG returns for an argument type.</summary>
	public static SqlT Aggregate(SqlT t) => t == null ? null : t.Kind switch
	{
		K.Bit or K.TinyInt or K.SmallInt or K.Int => Int, K.Decimal => Dec(38, t.Scale), K.SmallMoney => Money, K.Real => new(K.Float), _ => t
	};
}

sealed class Column
{
	public string Name;
	public SqlT Type;
	public bool Identity, Nullable = true;

	public Column(string name, SqlT type)
	{
		Name = name;
		Type = type;
	}
}

/// <summary>A parameter of an RPC call: its value and declared type.</summary>
sealed record Param(object Value, SqlT Type);

/// <summary>A SQL Server error with its number, severity and state.</summary>
sealed class SqlError : Exception
{
	public readonly int Number, Class, State;
	/// <summary>Statement-level errors end the statement, not the batch.</summary>
	public bool Continues;

	public SqlError(int number, string message, int cls = 16, int state = 1) : base(message)
	{
		Number = number;
		Class = cls;
		State = state;
	}

	public static SqlError Unsupported(string what) => new(50000, "The SQL Server stand-in does not support " + what + ".");
}

/// <summary>One translated statement: PostgreSQL text, the result columns of a query, TDS's current-command code.</summary>
sealed record Translated(string Sql, List<Column> Cols, int CurCmd);

sealed class Translator
{
	/// <summary>A translated expression with its SQL Server type; Lit marks text PostgreSQL types from context (string literals, NULL, string parameters).</summary>
	sealed record E(string S, SqlT T, bool Lit = false)
	{
		public bool IsStr => T?.IsString == true;
	}

	sealed class Source
	{
		public string Alias, Sql;
		public TableInfo Info;
		public List<Column> Cols;
		public Column Find(string name) => Cols.FirstOrDefault(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
	}

	sealed class Scope
	{
		public readonly Scope Up;
		public readonly List<Source> Sources = new();
		public Scope(Scope up) => Up = up;
	}

	public sealed record Query(string Sql, List<Column> Cols);

	/// <summary>The catalogue objects, answered from the stand-in's own catalogue ({0} = the database's schema as a literal).</summary>
	static readonly Dictionary<string, (string Sql, string Cols)> SysViews = new()
	{
		["dbo.sysobjects"] = ("SELECT o.id, o.name, o.kind AS xtype, o.kind AS type, 1 AS uid, 0 AS parent_obj, o.crdate FROM public.sqlobjects o WHERE o.db = {0}",
			"id int, name nvarchar(128), xtype char(2), type char(2), uid smallint, parent_obj int, crdate datetime"),
		["dbo.syscolumns"] = ("SELECT c.objid AS id, c.name, c.colid, c.len AS length, c.prec, c.scale, CASE WHEN c.nullable THEN 1 ELSE 0 END AS isnullable FROM public.sqlcols c JOIN public.sqlobjects o ON o.id = c.objid WHERE o.db = {0}",
			"id int, name nvarchar(128), colid smallint, length smallint, prec smallint, scale int, isnullable int"),
		["sys.objects"] = ("SELECT o.id AS object_id, o.name, o.kind AS type, CASE o.kind WHEN 'U' THEN 'USER_TABLE' ELSE 'VIEW' END AS type_desc, 1 AS schema_id, o.crdate AS create_date FROM public.sqlobjects o WHERE o.db = {0}",
			"object_id int, name nvarchar(128), type char(2), type_desc nvarchar(60), schema_id int, create_date datetime"),
		["sys.tables"] = ("SELECT o.id AS object_id, o.name, 1 AS schema_id, o.crdate AS create_date FROM public.sqlobjects o WHERE o.db = {0} AND o.kind = 'U'",
			"object_id int, name nvarchar(128), schema_id int, create_date datetime"),
		["sys.views"] = ("SELECT o.id AS object_id, o.name, 1 AS schema_id, o.crdate AS create_date FROM public.sqlobjects o WHERE o.db = {0} AND o.kind = 'V'",
			"object_id int, name nvarchar(128), schema_id int, create_date datetime"),
		["sys.columns"] = ("SELECT c.objid AS object_id, c.name, c.colid AS column_id, c.len AS max_length, c.prec AS precision, c.scale, c.nullable::int AS is_nullable, c.ident::int AS is_identity FROM public.sqlcols c JOIN public.sqlobjects o ON o.id = c.objid WHERE o.db = {0}",
			"object_id int, name nvarchar(128), column_id int, max_length smallint, precision tinyint, scale tinyint, is_nullable bit, is_identity bit"),
		["sys.databases"] = ("SELECT d.name, row_number() OVER (ORDER BY d.name) + 4 AS database_id FROM public.sqldbs d",
			"name nvarchar(128), database_id int"),
		["information_schema.tables"] = ("SELECT d.name AS table_catalog, 'dbo' AS table_schema, o.name AS table_name, CASE o.kind WHEN 'U' THEN 'BASE TABLE' ELSE 'VIEW' END AS table_type FROM public.sqlobjects o JOIN public.sqldbs d ON d.dbkey = o.db WHERE o.db = {0}",
			"TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), TABLE_TYPE varchar(10)"),
		["information_schema.columns"] = ("SELECT d.name AS table_catalog, 'dbo' AS table_schema, o.name AS table_name, c.name AS column_name, c.colid AS ordinal_position, CASE WHEN c.nullable THEN 'YES' ELSE 'NO' END AS is_nullable, c.tname AS data_type, c.chars AS character_maximum_length, c.prec AS numeric_precision, c.scale AS numeric_scale FROM public.sqlcols c JOIN public.sqlobjects o ON o.id = c.objid JOIN public.sqldbs d ON d.dbkey = o.db WHERE o.db = {0}",
			"TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128), COLUMN_NAME nvarchar(128), ORDINAL_POSITION int, IS_NULLABLE varchar(3), DATA_TYPE nvarchar(128), CHARACTER_MAXIMUM_LENGTH int, NUMERIC_PRECISION tinyint, NUMERIC_SCALE int"),
	};

	static readonly Dictionary<string, string> DateParts = new()
	{
		["yy"] = "year", ["yyyy"] = "year", ["year"] = "year", ["qq"] = "quarter", ["q"] = "quarter", ["quarter"] = "quarter",
		["mm"] = "month", ["m"] = "month", ["month"] = "month", ["dy"] = "doy", ["y"] = "doy", ["dayofyear"] = "doy",
		["dd"] = "day", ["d"] = "day", ["day"] = "day", ["wk"] = "week", ["ww"] = "week", ["week"] = "week",
		["dw"] = "dow", ["w"] = "dow", ["weekday"] = "dow", ["hh"] = "hour", ["hour"] = "hour",
		["mi"] = "minute", ["n"] = "minute", ["minute"] = "minute", ["ss"] = "second", ["s"] = "second", ["second"] = "second",
		["ms"] = "millisecond", ["millisecond"] = "millisecond"
	};

	readonly Catalog cat;
	readonly string db;
	readonly IDictionary<string, Param> pars;

	public Translator(Catalog cat, string db, IDictionary<string, Param> pars)
	{
		this.cat = cat;
		this.db = db;
		this.pars = pars ?? new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
	}

	public static string Q(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

	public static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

	static bool Eq(string a, string b) => string.Equals(a, b, StringComparison.OrdinalIgnoreCase);

	public Translated Statement(TSqlStatement st)
	{
		switch (st)
		{
			// SELECT INTO, statements with WITH, UPDATE or DELETE with TOP, and every other
			// statement kind end in error 50000 here, where SQL Server runs them.
			case SelectStatement s when s.Into == null && s.WithCtesAndXmlNamespaces == null:
				var q = Select(s.QueryExpression);
				return new Translated(q.Sql, q.Cols, 0xC1);
			case InsertStatement i:
				return new Translated(Insert(i.InsertSpecification), null, 0xC3);
			case UpdateStatement u when u.UpdateSpecification.TopRowFilter == null:
				return new Translated(UpdateOrDelete(u.UpdateSpecification, u.UpdateSpecification.SetClauses), null, 0xC5);
			case DeleteStatement d when d.DeleteSpecification.TopRowFilter == null:
				return new Translated(UpdateOrDelete(d.DeleteSpecification, null), null, 0xC4);
			case TruncateTableStatement t:
				return new Translated("TRUNCATE TABLE " + Table(t.TableName).Sql, null, 0);
		}
		throw SqlError.Unsupported("the statement " + st.GetType().Name);
	}

	public Query Select(QueryExpression q) => Compose(q, null);

	public string Condition(BooleanExpression b) => Bool(b, new Scope(null));

	public string Expression(ScalarExpression x) => Expr(x, new Scope(null)).S;

	/// <summary>A user table or view of a database: its PostgreSQL name and catalogue entry (error 208 when missing).</summary>
	public (string Sql, TableInfo Info) Table(SchemaObjectName n)
	{
		string dbKey = DbKey(n);
		var t = cat.Find(dbKey, n.BaseIdentifier.Value) ?? throw new SqlError(208, $"Invalid object name '{Spell(n)}'.");
		return (Q(dbKey) + "." + Q(t.Name), t);
	}

	public string DbKey(SchemaObjectName n)
	{
		string name = n.DatabaseIdentifier?.Value ?? db;
		return cat.DbKey(name) ?? throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
	}

	static string Spell(SchemaObjectName n) => string.Join(".", n.Identifiers.Select(i => i.Value));

	// ---- queries

	Query Compose(QueryExpression qe, Scope up)
	{
		Query q;
		Scope sc;
		switch (qe)
		{
			case QuerySpecification s:
				return Spec(s, up);
			case QueryParenthesisExpression p:
				q = Compose(p.QueryExpression, up);
				q = q with { Sql = "(" + q.Sql + ")" };
				sc = new Scope(up);
				break;
			case BinaryQueryExpression b:
				Query l = Compose(b.FirstQueryExpression, up), r = Compose(b.SecondQueryExpression, up);
				if (l.Cols.Count != r.Cols.Count)
					throw new SqlError(205, "All queries combined using a UNION, INTERSECT or EXCEPT operator must have an equal number of expressions in their target lists.");
				string op = b.BinaryQueryExpressionType.ToString().ToUpperInvariant() + (b.All ? " ALL" : "");
				var cols = l.Cols.Select((c, i) => new Column(c.Name, SqlT.Merge(c.Type, r.Cols[i].Type))).ToList();
				q = new Query("(" + l.Sql + ") " + op + " (" + r.Sql + ")", cols);
				sc = new Scope(up);
				break;
			default:
				throw SqlError.Unsupported(qe.GetType().Name);
		}
		return q with { Sql = q.Sql + OrderBy(qe.OrderByClause, sc, q.Cols) };
	}

	Query Spec(QuerySpecification qs, Scope up)
	{
		var sc = new Scope(up);
		string from = qs.FromClause == null ? "" : " FROM " + string.Join(", ", qs.FromClause.TableReferences.Select(t => TableRef(t, sc)));
		var items = new List<string>();
		var cols = new List<Column>();
		foreach (var el in qs.SelectElements)
		{
			switch (el)
			{
				case SelectStarExpression star:
					string qual = star.Qualifier?.Identifiers.Last().Value;
					var srcs = sc.Sources.Where(s => qual == null || Eq(s.Alias, qual)).ToList();
					if (srcs.Count == 0)
						throw new SqlError(4104, $"The multi-part identifier \"{qual}\" could not be bound.");
					foreach (var s in srcs)
						foreach (var c in s.Cols)
						{
							items.Add(Q(s.Alias) + "." + Q(c.Name));
							cols.Add(new Column(c.Name, c.Type));
						}
					break;
				case SelectScalarExpression ss:
					var e = Expr(ss.Expression, sc);
					string name = ss.ColumnName?.Value ?? (ss.Expression as ColumnReferenceExpression)?.MultiPartIdentifier?.Identifiers.Last().Value ?? "";
					items.Add(e.S + (ss.ColumnName != null ? " AS " + Q(name) : ""));
					cols.Add(new Column(name, e.T));
					break;
				default:
					// SELECT @v = expr, which SQL Server accepts for assigning variables, is
					// rejected here as unsupported.
					throw SqlError.Unsupported("variables in a select list");
			}
		}
		string sql = "SELECT " + (qs.UniqueRowFilter == UniqueRowFilter.Distinct ? "DISTINCT " : "") + string.Join(", ", items) + from;
		if (qs.WhereClause != null)
			sql += " WHERE " + Bool(qs.WhereClause.SearchCondition, sc);
		if (qs.GroupByClause != null)
			sql += " GROUP BY " + string.Join(", ", qs.GroupByClause.GroupingSpecifications.Select(g => g is ExpressionGroupingSpecification x ? Expr(x.Expression, sc).S : throw SqlError.Unsupported("this GROUP BY")));
		if (qs.HavingClause != null)
			sql += " HAVING " + Bool(qs.HavingClause.SearchCondition, sc);
		sql += OrderBy(qs.OrderByClause, sc, cols);
		if (qs.TopRowFilter is { } top)
		{
			string n = Expr(top.Expression, sc).S.Trim('(', ')');
			// TOP n PERCENT other than 100 and WITH TIES raise error 50000 here, though SQL Server
			// supports both. TOP 100 PERCENT adds no LIMIT, which returns the same rows.
			if (top.WithTies || top.Percent && n != "100")
				throw SqlError.Unsupported("TOP PERCENT or WITH TIES");
			if (!top.Percent)
				sql += " LIMIT " + n;
		}
		return new Query(sql, cols);
	}

	/// <summary>ORDER BY with SQL Server's NULL ordering; a bare name may be an output column.</summary>
	string OrderBy(OrderByClause o, Scope sc, List<Column> outCols)
	{
		if (o == null)
			return "";
		return " ORDER BY " + string.Join(", ", o.OrderByElements.Select(el =>
		{
			string s = el.Expression is ColumnReferenceExpression { MultiPartIdentifier.Count: 1 } c && outCols.Any(x => Eq(x.Name, c.MultiPartIdentifier.Identifiers[0].Value))
				? Q(c.MultiPartIdentifier.Identifiers[0].Value)
				: Expr(el.Expression, sc).S;
			return s + (el.SortOrder == SortOrder.Descending ? " DESC NULLS LAST" : " NULLS FIRST");
		}));
	}

	string TableRef(TableReference t, Scope sc)
	{
		switch (t)
		{
			case NamedTableReference n:
			{
				string alias = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value;
				string key = ((n.SchemaObject.SchemaIdentifier?.Value is { Length: > 0 } s ? s : "dbo") + "." + n.SchemaObject.BaseIdentifier.Value).ToLowerInvariant();
				Source src;
				if (SysViews.TryGetValue(key, out var sv))
					src = new Source { Sql = "(" + string.Format(sv.Sql, Lit(DbKey(n.SchemaObject))) + ")", Cols = ParseCols(sv.Cols) };
				else
				{
					var (sql, info) = Table(n.SchemaObject);
					src = new Source { Sql = sql, Info = info, Cols = info.Cols };
				}
				src.Alias = alias;
				sc.Sources.Add(src);
				return src.Sql + " AS " + Q(alias);
			}
			case QualifiedJoin j:
			{
				string l = TableRef(j.FirstTableReference, sc), r = TableRef(j.SecondTableReference, sc);
				string kw = j.QualifiedJoinType switch { QualifiedJoinType.LeftOuter => "LEFT JOIN", QualifiedJoinType.RightOuter => "RIGHT JOIN", QualifiedJoinType.FullOuter => "FULL JOIN", _ => "JOIN" };
				return l + " " + kw + " " + r + " ON " + Bool(j.SearchCondition, sc);
			}
			case UnqualifiedJoin u:
			{
				string l = TableRef(u.FirstTableReference, sc), r = TableRef(u.SecondTableReference, sc);
				return u.UnqualifiedJoinType switch
				{
					UnqualifiedJoinType.CrossJoin => l + " CROSS JOIN " + r,
					UnqualifiedJoinType.CrossApply => l + " CROSS JOIN LATERAL " + r,
					_ => l + " LEFT JOIN LATERAL " + r + " ON true"
				};
			}
			case QueryDerivedTable d:
			{
				var q = Compose(d.QueryExpression, sc.Up);
				var cols = d.Columns.Count == 0 ? q.Cols : d.Columns.Select((c, i) => new Column(c.Value, q.Cols[i].Type)).ToList();
				string alias = d.Alias.Value;
				sc.Sources.Add(new Source { Alias = alias, Cols = cols });
				return "(" + q.Sql + ") AS " + Q(alias) + (d.Columns.Count == 0 ? "" : "(" + string.Join(", ", cols.Select(c => Q(c.Name))) + ")");
			}
			case JoinParenthesisTableReference p:
				return "(" + TableRef(p.Join, sc) + ")";
		}
		throw SqlError.Unsupported(t.GetType().Name);
	}

	static List<Column> ParseCols(string spec) => spec.Split(", ").Select(x => x.Split(' ')).Select(x => new Column(x[0], SqlT.Parse(x[1]))).ToList();

	// ---- data changes

	string Insert(InsertSpecification i)
	{
		if (i.Target is not NamedTableReference n)
			throw SqlError.Unsupported("this INSERT target");
		var (sql, info) = Table(n.SchemaObject);
		var targets = i.Columns.Count == 0
			? info.Cols.Where(c => !c.Identity).ToList()
			: i.Columns.Select(c => ColumnOf(info, c.MultiPartIdentifier.Identifiers.Last().Value)).ToList();
		string head = "INSERT INTO " + sql + " (" + string.Join(", ", targets.Select(c => Q(c.Name))) + ") ";
		void Check(int count)
		{
			if (count == targets.Count)
				return;
			if (i.Columns.Count == 0)
				throw new SqlError(213, "Column name or number of supplied values does not match table definition.");
			throw count > targets.Count
				? new SqlError(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.")
				: new SqlError(109, "There are more columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.");
		}
		switch (i.InsertSource)
		{
			case ValuesInsertSource v when v.IsDefaultValues:
				return "INSERT INTO " + sql + " DEFAULT VALUES";
			case ValuesInsertSource v:
				return head + "VALUES " + string.Join(", ", v.RowValues.Select(r =>
				{
					Check(r.ColumnValues.Count);
					return "(" + string.Join(", ", r.ColumnValues.Select((x, k) => Assign(Expr(x, new Scope(null)), targets[k].Type))) + ")";
				}));
			case SelectInsertSource s:
				var q = Select(s.Select);
				Check(q.Cols.Count);
				return head + q.Sql;
		}
		throw SqlError.Unsupported("this INSERT source");
	}

	static Column ColumnOf(TableInfo t, string name) =>
		t.Cols.FirstOrDefault(c => Eq(c.Name, name)) ?? throw new SqlError(207, $"Invalid column name '{name}'.");

	/// <summary>UPDATE (set != null) or DELETE; with a FROM clause naming the target, the target row is found again by ctid.</summary>
	string UpdateOrDelete(UpdateDeleteSpecificationBase spec, IList<SetClause> set)
	{
		if (spec.Target is not NamedTableReference n)
			throw SqlError.Unsupported("this UPDATE/DELETE target");
		var sc = new Scope(null);
		string from = spec.FromClause == null ? null : string.Join(", ", spec.FromClause.TableReferences.Select(t => TableRef(t, sc)));
		var so = n.SchemaObject;
		var hit = from != null && so.Count == 1 ? sc.Sources.FirstOrDefault(s => Eq(s.Alias, so.BaseIdentifier.Value) && s.Info != null) : null;
		string target, alias;
		TableInfo info;
		if (hit != null)
			(target, info, alias) = (hit.Sql, hit.Info, "__t");
		else
		{
			(target, info) = Table(so);
			alias = n.Alias?.Value ?? so.BaseIdentifier.Value;
			sc.Sources.Add(new Source { Alias = alias, Sql = target, Info = info, Cols = info.Cols });
		}
		string where = spec.WhereClause == null ? null : Bool(spec.WhereClause.SearchCondition, sc);
		if (hit != null)
			where = "\"__t\".ctid = " + Q(hit.Alias) + ".ctid" + (where == null ? "" : " AND (" + where + ")");
		string sql;
		if (set == null)
			sql = "DELETE FROM " + target + " AS " + Q(alias) + (from == null ? "" : " USING " + from);
		else
			sql = "UPDATE " + target + " AS " + Q(alias) + " SET " + string.Join(", ", set.Select(s =>
			{
				if (s is not AssignmentSetClause { Column: not null } a)
					throw SqlError.Unsupported("variables in SET");
				var col = ColumnOf(info, a.Column.MultiPartIdentifier.Identifiers.Last().Value);
				var e = Expr(a.NewValue, sc);
				if (a.AssignmentKind != AssignmentKind.Equals)
					e = Arith(new BinaryExpression { FirstExpression = a.Column, SecondExpression = a.NewValue, BinaryExpressionType = a.AssignmentKind switch { AssignmentKind.AddEquals => BinaryExpressionType.Add, AssignmentKind.SubtractEquals => BinaryExpressionType.Subtract, AssignmentKind.MultiplyEquals => BinaryExpressionType.Multiply, _ => BinaryExpressionType.Divide } }, sc);
				return Q(col.Name) + " = " + Assign(e, col.Type);
			})) + (from == null ? "" : " FROM " + from);
		return sql + (where == null ? "" : " WHERE " + where);
	}

	/// <summary>A value stored into a column of type t, converted as SQL Server converts implicitly.</summary>
	string Assign(E e, SqlT t)
	{
		if (e.S == "DEFAULT" || e.T == null || (e.Lit && t.Kind != K.Bit) || e.T.Kind == t.Kind || (e.T.IsString && t.IsString) || (e.T.IsNumeric && t.IsNumeric && t.Kind != K.Bit) || (e.T.IsDate && t.IsDate))
			return e.S;
		return Cast(e, t, null).S;
	}

	// ---- conditions

	string Bool(BooleanExpression b, Scope sc)
	{
		switch (b)
		{
			case BooleanComparisonExpression c:
				string op = c.ComparisonType switch
				{
					BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<",
					BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
					BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=", _ => "<>"
				};
				var (x, y) = Comparable(Expr(c.FirstExpression, sc), Expr(c.SecondExpression, sc));
				return x + " " + op + " " + y;
			case BooleanBinaryExpression bb:
				return "(" + Bool(bb.FirstExpression, sc) + (bb.BinaryExpressionType == BooleanBinaryExpressionType.And ? " AND " : " OR ") + Bool(bb.SecondExpression, sc) + ")";
			case BooleanNotExpression n:
				return "NOT (" + Bool(n.Expression, sc) + ")";
			case BooleanParenthesisExpression p:
				return "(" + Bool(p.Expression, sc) + ")";
			case BooleanIsNullExpression i:
				return Expr(i.Expression, sc).S + (i.IsNot ? " IS NOT NULL" : " IS NULL");
			case InPredicate ip:
			{
				var e = Expr(ip.Expression, sc);
				string list = ip.Subquery != null
					? Compose(ip.Subquery.QueryExpression, sc).Sql
					: string.Join(", ", ip.Values.Select(v => Comparable(e, Expr(v, sc)).Item2));
				return Comparable(e, e).Item1 + (ip.NotDefined ? " NOT IN (" : " IN (") + list + ")";
			}
			case LikePredicate l:
				string esc = l.EscapeExpression == null ? "''" : Expr(l.EscapeExpression, sc).S;
				// PostgreSQL's ILIKE has no square-bracket character sets, so a pattern such as
				// '[a-c]%', which SQL Server's LIKE reads as a range, is matched literally here.
				return "(rtrim(" + Text(Expr(l.FirstExpression, sc)) + ") COLLATE \"C\"" + (l.NotDefined ? " NOT ILIKE " : " ILIKE ") + Text(Expr(l.SecondExpression, sc)) + " ESCAPE " + esc + ")";
			case BooleanTernaryExpression t:
			{
				var e = Expr(t.FirstExpression, sc);
				var lo = Comparable(e, Expr(t.SecondExpression, sc));
				var hi = Comparable(e, Expr(t.ThirdExpression, sc));
				return lo.Item1 + (t.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? " NOT BETWEEN " : " BETWEEN ") + lo.Item2 + " AND " + hi.Item2;
			}
			case ExistsPredicate ex:
				return "EXISTS (" + Compose(ex.Subquery.QueryExpression, sc).Sql + ")";
			case SubqueryComparisonPredicate sq:
				string cmp = sq.ComparisonType switch { BooleanComparisonType.Equals => "=", BooleanComparisonType.GreaterThan => ">", BooleanComparisonType.LessThan => "<", BooleanComparisonType.GreaterThanOrEqualTo => ">=", BooleanComparisonType.LessThanOrEqualTo => "<=", _ => "<>" };
				return Expr(sq.Expression, sc).S + " " + cmp + (sq.SubqueryComparisonPredicateType == SubqueryComparisonPredicateType.All ? " ALL (" : " ANY (") + Compose(sq.Subquery.QueryExpression, sc).Sql + ")";
		}
		throw SqlError.Unsupported(b.GetType().Name);
	}

	/// <summary>Two operands of a comparison: varchar compares without trailing blanks; text is converted to a date or number it is compared with.</summary>
	static (string, string) Comparable(E a, E b)
	{
		bool Var(E e) => !e.Lit && e.T?.Kind is K.VarChar or K.NVarChar or K.Text or K.NText;
		if ((a.IsStr || a.Lit) && (b.IsStr || b.Lit) && (Var(a) || Var(b)))
			return ("rtrim(" + a.S + ")", "rtrim(" + b.S + ")");
		string Conv(E e, E other) => e.Lit || !e.IsStr || other.T == null ? e.S : other.T.IsDate ? "(" + e.S + ")::timestamp" : other.T.IsNumeric ? "(" + e.S + ")::numeric" : e.S;
		return (Conv(a, b), Conv(b, a));
	}

	// ---- expressions

	E Expr(ScalarExpression x, Scope sc)
	{
		switch (x)
		{
			case ColumnReferenceExpression c:
				return ColumnRef(c, sc);
			case IntegerLiteral i:
				// A literal beyond the int range is typed bigint here, while SQL Server types such
				// a constant as numeric. Only literals beyond the bigint range become numeric in
				// this stub.
				return new E(i.Value, long.TryParse(i.Value, out long v) ? (v is >= int.MinValue and <= int.MaxValue ? SqlT.Int : SqlT.BigInt) : SqlT.Dec(i.Value.Length, 0));
			case NumericLiteral nl:
				int dot = nl.Value.IndexOf('.');
				int scale = dot < 0 ? 0 : nl.Value.Length - dot - 1;
				return new E(nl.Value, SqlT.Dec(Math.Max(nl.Value.Count(char.IsDigit), scale), scale));
			case MoneyLiteral m:
				return new E("(" + m.Value.TrimStart('$') + ")::numeric(19,4)", SqlT.Money);
			case RealLiteral r:
				return new E("(" + r.Value + ")::float8", new SqlT(K.Float));
			case StringLiteral s:
				return new E(Lit(s.Value), SqlT.Str(s.IsNational, Math.Max(1, s.Value.Length)), true);
			case NullLiteral:
				return new E("NULL", null, true);
			case DefaultLiteral:
				return new E("DEFAULT", null, true);
			case BinaryLiteral bl:
				return new E("'\\x" + bl.Value.Substring(2) + "'::bytea", new SqlT(K.VarBinary, Math.Max(1, (bl.Value.Length - 2) / 2)));
			case VariableReference vr:
				return Parameter(vr.Name);
			case GlobalVariableExpression g when pars.ContainsKey(g.Name):
				return Parameter(g.Name);
			case GlobalVariableExpression g:
				// These are fixed values, unlike SQL Server's. @@SPID is always 51, @@TRANCOUNT
				// and @@ERROR are always 0 whatever the session has done, and @@VERSION is a
				// constant string.
				return g.Name.ToUpperInvariant() switch
				{
					"@@VERSION" => new E(Lit("Microsoft SQL Server 2019 - 15.0.2000.5 (stand-in on PostgreSQL)"), SqlT.Str(true, 300)),
					"@@SERVERNAME" => new E(Lit(Environment.MachineName), SqlT.Str(true, 128)),
					"@@SPID" => new E("51", new SqlT(K.SmallInt)),
					"@@TRANCOUNT" or "@@ERROR" => new E("0", SqlT.Int),
					_ => throw SqlError.Unsupported(g.Name)
				};
			case ParenthesisExpression p:
			{
				var e = Expr(p.Expression, sc);
				return e with { S = "(" + e.S + ")" };
			}
			case UnaryExpression u:
			{
				var e = Expr(u.Expression, sc);
				return u.UnaryExpressionType switch
				{
					UnaryExpressionType.Negative => e with { S = "(-" + e.S + ")", Lit = false },
					UnaryExpressionType.BitwiseNot => e with { S = "(~" + e.S + ")" },
					_ => e
				};
			}
			case BinaryExpression b:
				return Arith(b, sc);
			case FunctionCall f:
				return Function(f, sc);
			case LeftFunctionCall lf:
				return new E("left(" + Text(Expr(lf.Parameters[0], sc)) + ", " + Expr(lf.Parameters[1], sc).S + ")", StrOf(Expr(lf.Parameters[0], sc).T));
			case RightFunctionCall rf:
				return new E("right(" + Text(Expr(rf.Parameters[0], sc)) + ", " + Expr(rf.Parameters[1], sc).S + ")", StrOf(Expr(rf.Parameters[0], sc).T));
			case ParameterlessCall pc:
				// Only CURRENT_TIMESTAMP gets a live value. Every other parameterless call,
				// SYSTEM_USER included, yields the fixed string 'dbo', where SQL Server returns
				// the actual user or login name.
				return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? new E("localtimestamp(3)", SqlT.DateTime) : new E(Lit("dbo"), SqlT.Str(true, 128));
			case CastCall cc:
				return Cast(Expr(cc.Parameter, sc), SqlT.FromRef(cc.DataType, true), null);
			case ConvertCall cv:
				return Cast(Expr(cv.Parameter, sc), SqlT.FromRef(cv.DataType, true), cv.Style == null ? null : int.Parse(Expr(cv.Style, sc).S));
			case SearchedCaseExpression sce:
			{
				var whens = sce.WhenClauses.Select(w => (Bool(w.WhenExpression, sc), Expr(w.ThenExpression, sc))).ToList();
				var el = sce.ElseExpression == null ? null : Expr(sce.ElseExpression, sc);
				return Case("", whens, el);
			}
			case SimpleCaseExpression sce:
			{
				var whens = sce.WhenClauses.Select(w => (Expr(w.WhenExpression, sc).S, Expr(w.ThenExpression, sc))).ToList();
				var el = sce.ElseExpression == null ? null : Expr(sce.ElseExpression, sc);
				return Case(Expr(sce.InputExpression, sc).S + " ", whens, el);
			}
			case IIfCall iif:
				return Case("", new() { (Bool(iif.Predicate, sc), Expr(iif.ThenExpression, sc)) }, Expr(iif.ElseExpression, sc));
			case CoalesceExpression co:
			{
				var es = co.Expressions.Select(e => Expr(e, sc)).ToList();
				return new E("coalesce(" + string.Join(", ", es.Select(e => e.S)) + ")", es.Select(e => e.T).Aggregate(SqlT.Merge));
			}
			case NullIfExpression ni:
			{
				var a = Expr(ni.FirstExpression, sc);
				return new E("nullif(" + a.S + ", " + Expr(ni.SecondExpression, sc).S + ")", a.T);
			}
			case ScalarSubquery q:
			{
				var r = Compose(q.QueryExpression, sc);
				return new E("(" + r.Sql + ")", r.Cols[0].Type);
			}
		}
		throw SqlError.Unsupported(x.GetType().Name);
	}

	static E Case(string input, List<(string When, E Then)> whens, E el)
	{
		var t = whens.Select(w => w.Then.T).Append(el?.T).Aggregate(SqlT.Merge);
		return new E("CASE " + input + string.Concat(whens.Select(w => "WHEN " + w.When + " THEN " + w.Then.S + " ")) + (el == null ? "" : "ELSE " + el.S + " ") + "END", t);
	}

	E ColumnRef(ColumnReferenceExpression c, Scope sc)
	{
		if (c.ColumnType != ColumnType.Regular)
			throw SqlError.Unsupported("the column reference " + c.ColumnType);
		var ids = c.MultiPartIdentifier.Identifiers;
		string col = ids[^1].Value, qual = ids.Count > 1 ? ids[^2].Value : null;
		for (var s = sc; s != null; s = s.Up)
		{
			var srcs = s.Sources.Where(x => qual == null || Eq(x.Alias, qual)).ToList();
			var hits = srcs.Select(x => (Src: x, Col: x.Find(col))).Where(h => h.Col != null).ToList();
			if (hits.Count > 1 && qual == null)
				throw new SqlError(209, $"Ambiguous column name '{col}'.");
			if (hits.Count > 0)
				return new E(Q(hits[0].Src.Alias) + "." + Q(hits[0].Col.Name), hits[0].Col.Type);
			if (srcs.Count > 0 && qual != null)
				throw new SqlError(207, $"Invalid column name '{col}'.");
		}
		if (qual != null)
			throw new SqlError(4104, $"The multi-part identifier \"{string.Join(".", ids.Select(i => i.Value))}\" could not be bound.");
		throw new SqlError(207, $"Invalid column name '{col}'.");
	}

	E Parameter(string name)
	{
		if (!pars.TryGetValue(name, out var p))
			throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15, 2);
		string s = p.Value switch
		{
			null => "NULL",
			string str => Lit(str),
			bool b => b ? "1" : "0",
			DateTime d => "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'::timestamp",
			byte[] bytes => "'\\x" + Convert.ToHexString(bytes) + "'::bytea",
			Guid g => "'" + g + "'::uuid",
			double or float => "(" + Convert.ToString(p.Value, CultureInfo.InvariantCulture) + ")::float8",
			IFormattable f => "(" + f.ToString(null, CultureInfo.InvariantCulture) + ")",
			_ => Lit(p.Value.ToString())
		};
		return new E(s, p.Type, p.Value is null or string);
	}

	E Arith(BinaryExpression b, Scope sc)
	{
		E a = Expr(b.FirstExpression, sc), c = Expr(b.SecondExpression, sc);
		bool Textual(E e) => e.IsStr || (e.Lit && e.T != null);
		bool Number(E e) => e.T?.IsNumeric == true;
		if (b.BinaryExpressionType == BinaryExpressionType.Add && (Textual(a) && !Number(c) || Textual(c) && !Number(a)))
		{
			string Part(E e) => e.T?.Kind is K.Char or K.NChar && !e.Lit ? "rpad(" + e.S + ", " + e.T.Len + ")" : Text(e);
			int len = (a.T?.Len ?? 0) < 0 || (c.T?.Len ?? 0) < 0 ? -1 : Math.Min(8000, (a.T?.Len ?? 0) + (c.T?.Len ?? 0));
			return new E("(" + Part(a) + " || " + Part(c) + ")", SqlT.Str(a.T?.IsUnicode == true || c.T?.IsUnicode == true, Math.Max(1, len)));
		}
		if (b.BinaryExpressionType is BinaryExpressionType.Add or BinaryExpressionType.Subtract && a.T?.IsDate == true && Number(c))
			return new E("(" + a.S + (b.BinaryExpressionType == BinaryExpressionType.Add ? " + " : " - ") + "(" + c.S + ") * interval '1 day')", a.T);
		string op = b.BinaryExpressionType switch
		{
			BinaryExpressionType.Add => "+", BinaryExpressionType.Subtract => "-", BinaryExpressionType.Multiply => "*", BinaryExpressionType.Divide => "/",
			BinaryExpressionType.Modulo => "%", BinaryExpressionType.BitwiseAnd => "&", BinaryExpressionType.BitwiseOr => "|", _ => "#"
		};
		string Num(E e, E other) => e.IsStr && !e.Lit && Number(other) ? "(" + e.S + ")::numeric" : e.S;
		return new E(Num(a, c) + " " + op + " " + Num(c, a), SqlT.Arith(b.BinaryExpressionType, a.T, c.T));
	}

	static SqlT StrOf(SqlT t) => SqlT.Str(t?.IsUnicode == true, t?.IsString == true ? t.Len : 30);

	/// <summary>An operand of a string function: text as it is, other types converted as CAST(x AS varchar) would.</summary>
	string Text(E e) => e.IsStr || e.Lit ? e.S : Cast(e, SqlT.Str(false, 30), null).S;

	static string Ts(E e) => e.T?.IsDate == true ? e.S : "(" + e.S + ")::timestamp";

	E Function(FunctionCall f, Scope sc)
	{
		string name = f.FunctionName.Value.ToUpperInvariant();
		var ps = f.Parameters;
		E P(int i) => Expr(ps[i], sc);
		string Part(int i) => DateParts.TryGetValue((ps[i] is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers[0].Value : (ps[i] as Literal)?.Value ?? "").ToLowerInvariant(), out var u) ? u : throw SqlError.Unsupported("this date part");
		string StrArg(int i) => ps[i] is StringLiteral s ? s.Value : throw SqlError.Unsupported(name + " without a literal argument");
		bool distinct = f.UniqueRowFilter == UniqueRowFilter.Distinct;
		switch (name)
		{
			case "COUNT":
			case "COUNT_BIG":
				string arg = ps.Count == 1 && ps[0] is ColumnReferenceExpression { ColumnType: ColumnType.Wildcard } ? "*" : (distinct ? "DISTINCT " : "") + P(0).S;
				return new E("count(" + arg + ")", name == "COUNT" ? SqlT.Int : SqlT.BigInt);
			case "SUM":
			case "AVG":
			case "MIN":
			case "MAX":
			{
				var a = P(0);
				string s = name.ToLowerInvariant() + "(" + (distinct ? "DISTINCT " : "") + a.S + ")";
				if (name == "AVG" && a.T?.IsInteger == true)
					s = "trunc(" + s + ")";
				// AVG over a decimal gets Aggregate's numeric(38, s) here, while SQL Server gives
				// AVG of a decimal a scale of at least 6; for numeric(10,2) that is numeric(38,2)
				// here against numeric(38,6) there.
				return new E(s, name is "MIN" or "MAX" ? a.T : SqlT.Aggregate(a.T));
			}
			case "ISNULL":
			{
				E a = P(0), b = P(1);
				return new E("coalesce(" + a.S + ", " + (a.T == null ? b.S : Assign(b, a.T)) + ")", a.T ?? b.T);
			}
			case "LEN":
				return new E("length(rtrim(" + Text(P(0)) + "))", SqlT.Int);
			case "DATALENGTH":
				// octet_length counts bytes in PostgreSQL's text encoding. SQL Server counts two
				// bytes per nvarchar or nchar character, so DATALENGTH(N'ab') is 4 there but can
				// differ here.
				return new E("octet_length(" + P(0).S + ")", SqlT.Int);
			case "LTRIM":
			case "RTRIM":
			case "UPPER":
			case "LOWER":
			{
				var a = P(0);
				return new E(name.ToLowerInvariant() + "(" + Text(a) + ")", StrOf(a.T));
			}
			case "SUBSTRING":
			{
				var a = P(0);
				return new E("substr(" + Text(a) + ", " + P(1).S + ", " + P(2).S + ")", StrOf(a.T));
			}
			case "REPLACE":
			{
				var a = P(0);
				// COLLATE "C" makes the search case-sensitive. SQL Server's REPLACE follows the
				// input's collation and, under a case-insensitive one, also replaces differently
				// cased matches.
				return new E("replace(" + Text(a) + " COLLATE \"C\", " + Text(P(1)) + ", " + Text(P(2)) + ")", SqlT.Str(a.T?.IsUnicode == true, 8000));
			}
			case "CHARINDEX":
				// CHARINDEX's optional third argument, the start position, is never read, so the
				// search always begins at the first character.
				return new E("strpos(lower(" + Text(P(1)) + ") COLLATE \"C\", lower(" + Text(P(0)) + "))", SqlT.Int);
			case "YEAR":
			case "MONTH":
			case "DAY":
				return new E("(extract(" + name.ToLowerInvariant() + " from " + Ts(P(0)) + "))::int", SqlT.Int);
			case "DATEPART":
			{
				string u = Part(0);
				// Week is PostgreSQL's ISO week, unlike SQL Server's wk, where the week holding 1
				// January is week 1. Millisecond includes the whole seconds: 12.5 seconds gives
				// 12500 here and 500 in SQL Server. Adding 1 to dow makes Sunday 1, as under SQL
				// Server's default DATEFIRST.
				return new E("(extract(" + u + " from " + Ts(P(1)) + ")" + (u == "dow" ? " + 1" : "") + ")::int", SqlT.Int);
			}
			case "DATEADD":
			{
				string u = Part(0) switch { "quarter" => "3 month", "week" => "7 day", "doy" or "dow" => "1 day", var x => "1 " + x };
				// The result is always typed datetime, while SQL Server's DATEADD returns the type
				// of its date argument.
				return new E("(" + Ts(P(2)) + " + (" + P(1).S + ") * interval '" + u + "')", SqlT.DateTime);
			}
			case "DATEDIFF":
			{
				string a = Ts(P(1)), b = Ts(P(2));
				string Ex(string u, string d) => "extract(" + u + " from " + d + ")";
				string Trunc(string u, int secs) => "((extract(epoch from date_trunc('" + u + "', " + b + ")) - extract(epoch from date_trunc('" + u + "', " + a + "))) / " + secs + ")::int";
				string sql = Part(0) switch
				{
					"year" => "(" + Ex("year", b) + " - " + Ex("year", a) + ")::int",
					"quarter" => "((" + Ex("year", b) + " - " + Ex("year", a) + ") * 4 + " + Ex("quarter", b) + " - " + Ex("quarter", a) + ")::int",
					"month" => "((" + Ex("year", b) + " - " + Ex("year", a) + ") * 12 + " + Ex("month", b) + " - " + Ex("month", a) + ")::int",
					"day" or "doy" or "dow" => "((" + b + ")::date - (" + a + ")::date)",
					"week" => "((((" + b + ")::date - " + Ex("dow", b) + "::int) - ((" + a + ")::date - " + Ex("dow", a) + "::int)) / 7)",
					"hour" => Trunc("hour", 3600),
					"minute" => Trunc("minute", 60),
					"second" => Trunc("second", 1),
					_ => "(extract(epoch from " + b + " - " + a + ") * 1000)::int"
				};
				return new E(sql, SqlT.Int);
			}
			// SQL Server returns datetime2(7) from SYSDATETIME and SYSUTCDATETIME. Here they give
			// the same millisecond datetime as GETDATE and GETUTCDATE.
			case "GETDATE":
			case "SYSDATETIME":
				return new E("localtimestamp(3)", SqlT.DateTime);
			case "GETUTCDATE":
			case "SYSUTCDATETIME":
				return new E("(now() AT TIME ZONE 'UTC')::timestamp(3)", SqlT.DateTime);
			case "ISNUMERIC":
				return new E("public.isnumeric(" + Text(P(0)) + ")", SqlT.Int);
			case "ROUND":
			{
				var a = P(0);
				bool trunc = ps.Count > 2 && P(2).S != "0";
				string s = (trunc ? "trunc" : "round") + "((" + a.S + ")::numeric, " + P(1).S + ")";
				return new E(a.T == null || a.T.Kind is K.Decimal or K.Money or K.SmallMoney ? s : "(" + s + ")::" + a.T.Pg, a.T);
			}
			case "ABS":
			case "CEILING":
			case "FLOOR":
			case "SIGN":
			{
				var a = P(0);
				return new E((name == "CEILING" ? "ceil" : name.ToLowerInvariant()) + "(" + a.S + ")", a.T);
			}
			case "SERVERPROPERTY":
				// Properties give fixed values, not the running server's. An unknown property
				// gives NULL, as in SQL Server.
				object v = StrArg(0).ToLowerInvariant() switch
				{
					"edition" => "Developer Edition (64-bit)", "productversion" => "15.0.2000.5", "productlevel" => "RTM", "engineedition" => 3,
					"machinename" or "servername" => Environment.MachineName, "collation" => "SQL_Latin1_General_CP1_CI_AS", "isintegratedsecurityonly" => 0, _ => null
				};
				return v is int n ? new E(n.ToString(), SqlT.Int) : new E(v == null ? "NULL" : Lit((string)v), SqlT.Str(true, 128));
			case "DB_NAME":
				// Any argument is ignored, so DB_NAME(id) always names the current database, where
				// SQL Server names the database with that id.
				return new E(Lit(db), SqlT.Str(true, 128));
			case "USER_NAME":
			case "SUSER_SNAME":
			case "SUSER_NAME":
				// Arguments are ignored and the names are fixed: USER_NAME always gives 'dbo', and
				// SUSER_SNAME and SUSER_NAME always give 'sa'.
				return new E(Lit(name == "USER_NAME" ? "dbo" : "sa"), SqlT.Str(true, 128));
			case "OBJECT_ID":
			{
				// Only a string literal is accepted. The schema part is dropped and the optional
				// object-type argument is never read, so any object of that name in the database
				// matches.
				var parts = StrArg(0).Split('.').Select(p => p.Trim('[', ']')).ToArray();
				string key = cat.DbKey(parts.Length > 2 ? parts[0] : db);
				return new E(key == null ? "NULL::int4" : "(SELECT o.id FROM public.sqlobjects o WHERE o.db = " + Lit(key) + " AND o.name = " + Lit(parts[^1]) + ")", SqlT.Int);
			}
			case "OBJECTPROPERTY":
			{
				string kind = StrArg(1).ToLowerInvariant() switch { "isusertable" or "istable" => "U", "isview" => "V", _ => throw SqlError.Unsupported("this OBJECTPROPERTY") };
				return new E("(SELECT CASE o.kind WHEN '" + kind + "' THEN 1 ELSE 0 END FROM public.sqlobjects o WHERE o.id = " + P(0).S + ")", SqlT.Int);
			}
			case "COL_LENGTH":
			{
				// The table is always looked up in the current database, even when the name
				// carries a database or schema part.
				var t = cat.Find(cat.DbKey(db), StrArg(0).Split('.').Last().Trim('[', ']'));
				var c = t?.Cols.FirstOrDefault(x => Eq(x.Name, StrArg(1)));
				return new E(c == null ? "NULL::int2" : c.Type.Bytes.ToString(), new SqlT(K.SmallInt));
			}
		}
		throw SqlError.Unsupported("the function " + f.FunctionName.Value);
	}

	/// <summary>CAST/CONVERT (style: CONVERT's date style).</summary>
	E Cast(E e, SqlT t, int? style)
	{
		if (e.S == "NULL")
			return new E("NULL::" + t.Pg, t);
		string s = e.S, pg = t.Pg;
		bool fromText = e.Lit || e.IsStr;
		string r;
		// In the date branch below, only styles 103, 3 and 112 change how text is read; style 3
		// uses the same pattern as 103, and any other style is ignored in favour of PostgreSQL's
		// own parsing.
		if (t.IsString)
		{
			string v = e.T?.IsDate == true ? "public.convstr(" + s + ", " + (style ?? 0) + ")"
				: e.T?.Kind is K.Money or K.SmallMoney ? "(round(" + s + ", 2))::text"
				: fromText ? s : "(" + s + ")::text";
			r = "((" + v + ")::" + pg + " COLLATE public.ci)";
		}
		else if (t.IsDate)
			r = fromText ? (style is 103 or 3 ? "to_timestamp(" + s + ", 'DD/MM/YYYY')::timestamp(3)" : style == 112 ? "to_timestamp(" + s + ", 'YYYYMMDD')::timestamp(3)" : "(" + s + ")::" + pg)
				: e.T?.IsNumeric == true ? "('1900-01-01'::timestamp + (" + s + ") * interval '1 day')" : "(" + s + ")::" + pg;
		else if (t.Kind == K.Bit)
			r = fromText ? "(CASE upper(trim(" + s + ")) WHEN 'TRUE' THEN 1 WHEN 'FALSE' THEN 0 ELSE sign(abs((" + s + ")::numeric)) END)::int2" : "(CASE WHEN (" + s + ") <> 0 THEN 1 ELSE 0 END)::int2";
		else if (t.IsInteger && e.T?.Kind is K.Decimal or K.Money or K.SmallMoney or K.Float or K.Real)
			r = "(trunc(" + s + "))::" + pg;
		else if (t.Kind is K.Money or K.SmallMoney && fromText)
			r = "(public.tonum(" + s + "))::" + pg;
		else
			r = "(" + s + ")::" + pg;
		return new E(r, t);
	}
}
