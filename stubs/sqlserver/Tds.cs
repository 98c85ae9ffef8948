// Stand-in for SQL Server: the TDS protocol ([MS-TDS]) as Mono's System.Data.SqlClient speaks it: pre-login, login, SQL batches, sp_executesql, transactions.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Threading;

sealed class TdsServer
{
	readonly Settings settings;
	readonly Engine engine;

	public TdsServer(Settings settings, Engine engine)
	{
		this.settings = settings;
		this.engine = engine;
	}

	public void Run()
	{
		var listener = new TcpListener(IPAddress.Loopback, settings.Port);
		listener.Start();
		Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{settings.Port}");
		while (true)
		{
			var client = listener.AcceptTcpClient();
			new Thread(() => new TdsSession(client, settings, engine).Run()) { IsBackground = true }.Start();
		}
	}
}

sealed class TdsSession : IResultSink
{
	const byte PreLogin = 0x12, Login7 = 0x10, SqlBatch = 0x01, Rpc = 0x03, Attention = 0x06, TransactionManager = 0x0E, Reply = 0x04;
	const byte TokDone = 0xFD, TokDoneProc = 0xFE, TokDoneInProc = 0xFF, TokError = 0xAA, TokInfo = 0xAB, TokEnvChange = 0xE3;
	/// <summary>SQL_Latin1_General_CP1_CI_AS: LCID 1033, ignore case/kana/width, sort id 52 (code page 1252).</summary>
	static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
	static readonly Encoding Ansi;
	static readonly DateTime Epoch = new(1900, 1, 1);

	static TdsSession()
	{
		Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		Ansi = Encoding.GetEncoding(1252);
	}

	readonly TcpClient client;
	readonly NetworkStream net;
	readonly Settings settings;
	readonly Engine engine;
	readonly MemoryStream output = new();
	int packetSize = 4096;
	Session session;
	bool inProc;

	public TdsSession(TcpClient client, Settings settings, Engine engine)
	{
		this.client = client;
		this.settings = settings;
		this.engine = engine;
		net = client.GetStream();
	}

	public void Run()
	{
		try
		{
			while (ReadMessage() is var (type, status, data))
			{
				// Only the database and any open transaction are reset when the client asks for a
				// connection reset. SQL Server's reset also clears other session state, such as
				// temporary tables and SET options.
				if (session != null && (status & 0x18) != 0)
				{
					session.Db = session.LoginDb;
					session.Tx?.Dispose();
					session.Tx = null;
				}
				switch (type)
				{
					case PreLogin:
						PreLoginReply();
						break;
					case Login7:
						if (!Login(data))
							return;
						break;
					case SqlBatch when session != null:
						Batch(Encoding.Unicode.GetString(data, Headers(data), data.Length - Headers(data)), null);
						break;
					case Rpc when session != null:
						Call(data);
						break;
					case TransactionManager when session != null:
						Transaction(BitConverter.ToUInt16(data, Headers(data)));
						break;
					case Attention:
						Done(TokDone, 0x20, 0, 0);
						Flush();
						break;
					default:
						return;
				}
			}
		}
		catch (Exception e) when (e is IOException or SocketException or ObjectDisposedException)
		{
		}
		catch (Exception e)
		{
			Console.Error.WriteLine(e);
		}
		finally
		{
			session?.Dispose();
			client.Dispose();
		}
	}

	/// <summary>One client message (its packets joined); null at end of stream. Status bits 0x08/0x10 ask to reset the pooled connection.</summary>
	(byte, byte, byte[])? ReadMessage()
	{
		var data = new MemoryStream();
		byte type = 0, status = 0, first = 0;
		bool start = true;
		do
		{
			var h = ReadExact(8);
			if (h == null)
				return null;
			type = h[0];
			status = h[1];
			if (start)
				first = status;
			start = false;
			data.Write(ReadExact((h[2] << 8 | h[3]) - 8) ?? throw new IOException("truncated packet"));
		}
		while ((status & 1) == 0);
		return (type, first, data.ToArray());
	}

	byte[] ReadExact(int n)
	{
		var b = new byte[n];
		for (int got = 0; got < n;)
		{
			int r = net.Read(b, got, n - got);
			if (r == 0)
				return null;
			got += r;
		}
		return b;
	}

	/// <summary>The length of the ALL_HEADERS block in front of a batch or RPC.</summary>
	static int Headers(byte[] d) => d.Length >= 4 ? BitConverter.ToInt32(d, 0) : 0;

	void Flush()
	{
		var data = output.ToArray();
		output.SetLength(0);
		int max = packetSize - 8, off = 0;
		byte id = 1;
		do
		{
			int n = Math.Min(max, data.Length - off);
			bool last = off + n == data.Length;
			// The header's session id bytes are always zero here, where SQL Server puts the
			// connection's SPID.
			net.Write(new byte[] { Reply, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
			net.Write(data, off, n);
			off += n;
		}
		while (off < data.Length);
	}

	// ---- writing tokens

	void B(int b) => output.WriteByte((byte)b);
	void U16(int v) => output.Write(BitConverter.GetBytes((ushort)v));
	void I32(int v) => output.Write(BitConverter.GetBytes(v));
	void I64(long v) => output.Write(BitConverter.GetBytes(v));
	void Bytes(byte[] b) => output.Write(b);

	void BVarChar(string s)
	{
		B(s.Length);
		Bytes(Encoding.Unicode.GetBytes(s));
	}

	void UsVarChar(string s)
	{
		U16(s.Length);
		Bytes(Encoding.Unicode.GetBytes(s));
	}

	/// <summary>A token whose USHORT length follows its type byte.</summary>
	void Sized(byte token, Action body)
	{
		B(token);
		long at = output.Position;
		U16(0);
		body();
		long end = output.Position;
		output.Position = at;
		U16((int)(end - at - 2));
		output.Position = end;
	}

	void EnvChange(int type, string now, string was) => Sized(TokEnvChange, () =>
	{
		B(type);
		BVarChar(now);
		BVarChar(was);
	});

	void Message(byte token, int number, int cls, int state, string text) => Sized(token, () =>
	{
		I32(number);
		B(state);
		B(cls);
		UsVarChar(text);
		// The server name is fixed, the procedure name is empty and the line number is always 1.
		// SQL Server sends its own name and the procedure and line that raised the message.
		BVarChar("GPSTANDIN");
		BVarChar("");
		I32(1);
	});

	void Done(byte token, int status, int curCmd, long count)
	{
		B(token);
		U16(status);
		U16(curCmd);
		I64(count);
	}

	// ---- pre-login and login

	void PreLoginReply()
	{
		// options VERSION, ENCRYPTION (2 = not supported), INSTOPT, THREADID, MARS, each with its offset and length, then their data
		int[] lens = { 6, 1, 1, 4, 1 };
		for (int o = 0, off = 26; o < lens.Length; off += lens[o++])
			Bytes(new byte[] { (byte)o, 0, (byte)off, 0, (byte)lens[o] });
		B(0xFF);
		Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0, 0x02, 0, 0, 0, 0, 0, 0 });
		Flush();
	}

	bool Login(byte[] d)
	{
		uint version = BitConverter.ToUInt32(d, 4);
		packetSize = Math.Clamp(BitConverter.ToInt32(d, 8), 512, 32767);
		string Field(int at) => Encoding.Unicode.GetString(d, BitConverter.ToUInt16(d, at), BitConverter.ToUInt16(d, at + 2) * 2);
		string user = Field(40), db = Field(68);
		var pw = d.Skip(BitConverter.ToUInt16(d, 44)).Take(BitConverter.ToUInt16(d, 46) * 2).Select(b => (byte)(((b ^ 0xA5) >> 4) | (((b ^ 0xA5) & 0x0F) << 4))).ToArray();
		try
		{
			// Only the one configured user and password are accepted, where SQL Server checks
			// against its own set of logins.
			if (user != settings.User || Encoding.Unicode.GetString(pw) != settings.Password)
				throw new SqlError(18456, $"Login failed for user '{user}'.", 14);
			session = engine.Open(db);
		}
		catch (SqlError e)
		{
			Message(TokError, e.Number, e.Class, e.State, e.Message);
			if (e.Number != 18456)
				Message(TokError, 18456, 14, 1, $"Login failed for user '{user}'.");
			Done(TokDone, 0x02, 0, 0);
			Flush();
			return false;
		}
		EnvChange(1, session.Db, "master");
		Message(TokInfo, 5701, 0, 2, $"Changed database context to '{session.Db}'.");
		Sized(TokEnvChange, () =>
		{
			B(7);
			B(5);
			Bytes(Collation);
			B(0);
		});
		EnvChange(2, "us_english", "");
		Message(TokInfo, 5703, 0, 1, "Changed language setting to us_english.");
		Sized(0xAD, () =>
		{
			B(1);
			uint v = version > 0x74000004 || version < 0x72000000 ? 0x74000004 : version;
			Bytes(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
			BVarChar("Microsoft SQL Server");
			Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
		});
		EnvChange(4, packetSize.ToString(), "4096");
		Done(TokDone, 0, 0, 0);
		Flush();
		return true;
	}

	// ---- requests

	void Batch(string sql, IDictionary<string, Param> pars)
	{
		bool ok = engine.ExecuteBatch(session, sql, pars, this);
		if (inProc)
		{
			B(0x79);
			I32(ok ? 0 : -6);
			Done(TokDoneProc, ok ? 0 : 2, 0xE0, 0);
		}
		else
			Done(TokDone, ok ? 0 : 2, 0, 0);
		inProc = false;
		Flush();
	}

	/// <summary>An RPC request; SqlCommand sends every command with parameters as sp_executesql (procedure id 10).</summary>
	void Call(byte[] d)
	{
		var r = new Reader(d, Headers(d));
		int nameLen = r.U16();
		string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Text(nameLen * 2, true);
		r.U16();
		var args = new List<(string Name, Param Value)>();
		while (r.Pos < d.Length && d[r.Pos] != 0x80 && d[r.Pos] != 0xFF)
		{
			string name = r.Text(r.Byte() * 2, true);
			// The parameter status byte is skipped, so output parameters never get values
			// returned. SQL Server sends them back in RETURNVALUE tokens.
			r.Byte();
			args.Add((name, r.Value()));
		}
		inProc = true;
		// Only sp_executesql is run; any other procedure name gets error 2812, unlike SQL Server,
		// which runs any stored procedure that exists.
		if (!proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) || args.Count == 0)
		{
			Error(new SqlError(2812, $"Could not find stored procedure '{proc}'.", 16, 62));
			Batch("", null);
			return;
		}
		var pars = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
		// The second argument, the parameter definition string, is ignored, and each value keeps
		// the type it was sent with. SQL Server declares the parameters from that string.
		foreach (var (name, value) in args.Skip(2))
			pars[name] = value;
		Batch((string)args[0].Value.Value, pars);
	}

	/// <summary>SqlConnection.BeginTransaction (request 5), Commit (7) and Rollback (8), run on the session's PostgreSQL connection.</summary>
	void Transaction(int request)
	{
		byte[] descriptor = BitConverter.GetBytes(1L), none = new byte[0];
		// The isolation level and transaction name in the begin request are not read, unlike SQL
		// Server, which applies them. Any request other than 5 or 7, including a savepoint
		// request, rolls back here.
		if (request == 5)
			session.Tx = session.Pg.BeginTransaction();
		else
		{
			if (request == 7)
				session.Tx?.Commit();
			else
				session.Tx?.Rollback();
			session.Tx = null;
		}
		// The ENVCHANGE's new value is the begun transaction's descriptor; its old value, the ended one's.
		var (now, was) = request == 5 ? (descriptor, none) : (none, descriptor);
		Sized(TokEnvChange, () =>
		{
			B(request == 5 ? 8 : request == 7 ? 9 : 10);
			B(now.Length);
			Bytes(now);
			B(was.Length);
			Bytes(was);
		});
		Done(TokDone, 0, 0, 0);
		Flush();
	}

	// ---- results (IResultSink)

	public void Rows(List<Column> cols, List<object[]> rows)
	{
		B(0x81);
		U16(cols.Count);
		foreach (var c in cols)
		{
			I32(0);
			// Every column is sent with the same flags, marking it nullable whatever its
			// definition, where SQL Server reports each column's own nullability.
			U16(0x09);
			TypeInfo(c.Type);
			BVarChar(c.Name);
		}
		foreach (var row in rows)
		{
			B(0xD1);
			for (int i = 0; i < cols.Count; i++)
				Value(cols[i].Type, row[i]);
		}
	}

	public void Done(int curCmd, long count) => Done(inProc ? TokDoneInProc : TokDone, count < 0 ? 0x01 : 0x11, curCmd, Math.Max(count, 0));

	public void Error(SqlError e)
	{
		Message(TokError, e.Number, e.Class, e.State, e.Message);
		Done(inProc ? TokDoneInProc : TokDone, 0x03, 0, 0);
	}

	public void Info(int number, string message) => Message(TokInfo, number, 0, 1, message);

	public void DatabaseChanged(string db, string old)
	{
		EnvChange(1, db, old);
		Info(5701, $"Changed database context to '{db}'.");
	}

	static int DecLen(int prec) => prec <= 9 ? 5 : prec <= 19 ? 9 : prec <= 28 ? 13 : 17;

	void TypeInfo(SqlT t)
	{
		int len = t.Len < 0 ? 0xFFFF : t.IsUnicode ? t.Len * 2 : t.Len;
		switch (t.Kind)
		{
			case K.Bit: B(0x68); B(1); break;
			case K.TinyInt: B(0x26); B(1); break;
			case K.SmallInt: B(0x26); B(2); break;
			case K.Int: B(0x26); B(4); break;
			case K.BigInt: B(0x26); B(8); break;
			case K.Decimal: B(0x6A); B(DecLen(t.Prec)); B(t.Prec); B(t.Scale); break;
			case K.Money: B(0x6E); B(8); break;
			case K.SmallMoney: B(0x6E); B(4); break;
			case K.Float: B(0x6D); B(8); break;
			case K.Real: B(0x6D); B(4); break;
			case K.Guid: B(0x24); B(16); break;
			case K.Char: B(0xAF); U16(len); Bytes(Collation); break;
			case K.NChar: B(0xEF); U16(len); Bytes(Collation); break;
			case K.NVarChar: B(0xE7); U16(len); Bytes(Collation); break;
			case K.Binary: B(0xAD); U16(len); break;
			case K.VarBinary: B(0xA5); U16(len); break;
			case K.VarChar: B(0xA7); U16(len); Bytes(Collation); break;
			default: B(0x6F); B(8); break;
		}
	}

	void Value(SqlT t, object v)
	{
		if (t.IsString || t.IsBinary)
		{
			var bytes = v == null ? null : v as byte[] ?? (t.IsUnicode ? Encoding.Unicode : Ansi).GetBytes((string)v);
			if (t.Len >= 0)
			{
				U16(bytes?.Length ?? 0xFFFF);
				if (bytes != null)
					Bytes(bytes);
				return;
			}
			I64(bytes?.Length ?? -1);
			if (bytes == null)
				return;
			if (bytes.Length > 0)
			{
				I32(bytes.Length);
				Bytes(bytes);
			}
			I32(0);
			return;
		}
		if (v == null)
		{
			B(0);
			return;
		}
		switch (t.Kind)
		{
			case K.Bit: B(1); B((bool)v ? 1 : 0); break;
			case K.TinyInt: B(1); B((byte)v); break;
			case K.SmallInt: B(2); U16((short)v); break;
			case K.Int: B(4); I32((int)v); break;
			case K.BigInt: B(8); I64((long)v); break;
			case K.Float: B(8); Bytes(BitConverter.GetBytes((double)v)); break;
			case K.Real: B(4); Bytes(BitConverter.GetBytes((float)v)); break;
			case K.Guid: B(16); Bytes(((Guid)v).ToByteArray()); break;
			case K.Money:
				long m = (long)Math.Round((decimal)v * 10000m, MidpointRounding.AwayFromZero);
				B(8);
				I32((int)(m >> 32));
				I32((int)m);
				break;
			case K.SmallMoney: B(4); I32((int)Math.Round((decimal)v * 10000m, MidpointRounding.AwayFromZero)); break;
			case K.Decimal:
				var dv = Math.Round((decimal)v, Math.Min(t.Scale, 28), MidpointRounding.AwayFromZero);
				var bits = decimal.GetBits(dv);
				var mag = (new BigInteger((uint)bits[2]) << 64 | new BigInteger((uint)bits[1]) << 32 | (uint)bits[0]) * BigInteger.Pow(10, t.Scale - dv.Scale);
				int len = DecLen(t.Prec);
				var mb = mag.ToByteArray(true);
				B(len);
				B(dv < 0 ? 0 : 1);
				Bytes(mb.Concat(new byte[16]).Take(len - 1).ToArray());
				break;
			default:
				var d = (DateTime)v;
				long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300m / TimeSpan.TicksPerSecond);
				int days = (d.Date - Epoch).Days;
				if (ticks >= 25920000)
				{
					days++;
					ticks = 0;
				}
				B(8);
				I32(days);
				I32((int)ticks);
				break;
		}
	}

	/// <summary>Reads RPC parameters: their TYPE_INFO and value.</summary>
	sealed class Reader
	{
		readonly byte[] d;
		public int Pos;

		public Reader(byte[] d, int pos)
		{
			this.d = d;
			Pos = pos;
		}

		public int Byte() => d[Pos++];
		public int U16() => d[Pos++] | d[Pos++] << 8;
		public int I32() { int v = BitConverter.ToInt32(d, Pos); Pos += 4; return v; }
		public long I64() { long v = BitConverter.ToInt64(d, Pos); Pos += 8; return v; }
		public byte[] Take(int n) { var b = d.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
		public string Text(int bytes, bool unicode) => (unicode ? Encoding.Unicode : Ansi).GetString(Take(bytes));

		/// <summary>A partially length-prefixed (PLP) value: a total length, then chunks up to a zero chunk.</summary>
		byte[] Plp()
		{
			if (I64() == -1)
				return null;
			var ms = new MemoryStream();
			for (int n; (n = I32()) != 0;)
				ms.Write(Take(n));
			return ms.ToArray();
		}

		public Param Value()
		{
			int type = Byte();
			switch (type)
			{
				case 0x26:
				{
					int max = Byte(), len = Byte();
					var t = new SqlT(max switch { 1 => K.TinyInt, 2 => K.SmallInt, 4 => K.Int, _ => K.BigInt });
					return new Param(len switch { 0 => null, 1 => (object)(byte)Byte(), 2 => (short)U16(), 4 => I32(), _ => I64() }, t);
				}
				case 0x68:
					Byte();
					return new Param(Byte() == 0 ? null : Byte() != 0, new SqlT(K.Bit));
				case 0x6D:
				{
					int max = Byte(), len = Byte();
					object v = len == 0 ? null : len == 4 ? BitConverter.ToSingle(Take(4)) : BitConverter.ToDouble(Take(8));
					return new Param(v, new SqlT(max == 4 ? K.Real : K.Float));
				}
				case 0x6E:
				{
					int max = Byte(), len = Byte();
					object v = len switch { 0 => null, 4 => I32() / 10000m, _ => ((long)I32() << 32 | (uint)I32()) / 10000m };
					return new Param(v, new SqlT(max == 4 ? K.SmallMoney : K.Money));
				}
				case 0x6F:
				{
					Byte();
					int len = Byte();
					object v = len switch { 0 => null, 4 => Epoch.AddDays(U16()).AddMinutes(U16()), _ => Epoch.AddDays(I32()).AddTicks((long)Math.Round((uint)I32() * (decimal)TimeSpan.TicksPerSecond / 300m)) };
					return new Param(v, SqlT.DateTime);
				}
				case 0x6A:
				case 0x6C:
				{
					Byte();
					int p = Byte(), s = Byte(), len = Byte();
					if (len == 0)
						return new Param(null, SqlT.Dec(p, s));
					bool neg = Byte() == 0;
					var mag = new BigInteger(Take(len - 1), true);
					decimal v = (decimal)mag / (decimal)BigInteger.Pow(10, s);
					return new Param(neg ? -v : v, SqlT.Dec(p, s));
				}
				case 0x24:
				{
					Byte();
					return new Param(Byte() == 0 ? null : new Guid(Take(16)), new SqlT(K.Guid));
				}
				case 0x28:
				{
					int len = Byte();
					return new Param(len == 0 ? null : DateTime.MinValue.AddDays(Take(3).Select((b, i) => b << (8 * i)).Sum()), SqlT.DateTime);
				}
				case 0x2A:
				{
					int scale = Byte(), len = Byte();
					if (len == 0)
						return new Param(null, SqlT.DateTime);
					var time = Take(len - 3).Select((b, i) => (long)b << (8 * i)).Sum();
					var date = Take(3).Select((b, i) => b << (8 * i)).Sum();
					return new Param(DateTime.MinValue.AddDays(date).AddTicks(time * (long)Math.Pow(10, 7 - scale)), SqlT.DateTime);
				}
				case 0xA7:
				case 0xAF:
				case 0xE7:
				case 0xEF:
				{
					int max = U16();
					Take(5);
					bool unicode = type is 0xE7 or 0xEF;
					var kind = type switch { 0xA7 => K.VarChar, 0xAF => K.Char, 0xE7 => K.NVarChar, _ => K.NChar };
					var t = new SqlT(kind, max == 0xFFFF ? -1 : unicode ? max / 2 : max);
					var bytes = max == 0xFFFF ? Plp() : U16() is var n && n == 0xFFFF ? null : Take(n);
					return new Param(bytes == null ? null : (unicode ? Encoding.Unicode : Ansi).GetString(bytes), t);
				}
				case 0x23:
				case 0x63:
				{
					// text and ntext, as SqlClient sends a statement of more than 4000 characters.
					I32();
					Take(5);
					int n = I32();
					return new Param(n == -1 ? null : (type == 0x63 ? Encoding.Unicode : Ansi).GetString(Take(n)), new SqlT(type == 0x63 ? K.NVarChar : K.VarChar, -1));
				}
				case 0xA5:
				case 0xAD:
				{
					int max = U16();
					var bytes = max == 0xFFFF ? Plp() : U16() is var n && n == 0xFFFF ? null : Take(n);
					return new Param(bytes, new SqlT(type == 0xA5 ? K.VarBinary : K.Binary, max == 0xFFFF ? -1 : max));
				}
				case 0x30: return new Param((byte)Byte(), new SqlT(K.TinyInt));
				case 0x34: return new Param((short)U16(), new SqlT(K.SmallInt));
				case 0x38: return new Param(I32(), SqlT.Int);
				case 0x7F: return new Param(I64(), SqlT.BigInt);
				case 0x32: return new Param(Byte() != 0, new SqlT(K.Bit));
				case 0x3E: return new Param(BitConverter.ToDouble(Take(8)), new SqlT(K.Float));
				case 0x1F: return new Param(null, null);
			}
			throw new SqlError(8016, $"The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x{type:X2} is not supported by the stand-in.");
		}
	}
}
