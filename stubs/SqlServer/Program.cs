// SQL Server stand-in. SQL Server can't be had on these machines, so this small program stands in for it: it listens
// where SQL Server would (127.0.0.1:1433), speaks the server side of TDS 7.4 (the SQL Server wire protocol) to
// System.Data.SqlClient and hands everything to MariaDB through MySqlConnector, one MariaDB connection per client
// connection. It has no T-SQL interpreter and no canned answers: batches run on MariaDB as sent (session sql_mode
// includes MSSQL, so [name] quoting works), RPCs become CALLs of the MariaDB procedure of that name (parameters matched
// by name without '@'), sp_executesql runs as a parameterized text command; results, OUTPUT values and errors come back
// as TDS tokens. The one statement it treats itself is SQL Server's BACKUP DATABASE, which mariadb-dump makes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

static class Program
{
	static void Main(string[] args)
	{
		Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
		int port = args.Length > 0 ? int.Parse(args[0]) : 1433;
		var listener = new TcpListener(IPAddress.Loopback, port);
		listener.Start();
		Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:" + port + ", MariaDB on 127.0.0.1:3306");
		while (true)
		{
			TcpClient client = listener.AcceptTcpClient();
			new Thread(() => new Session(client).Run()) { IsBackground = true }.Start();
		}
	}
}

// The TDS type of a result column, parameter or output value: type byte, max length, precision/scale, collation.
class Col
{
	public string Name = "";
	public byte T;
	public int Len;
	public byte P, S;
	public bool Nullable = true;
	public byte[] Coll = Session.Collation;
	public Col(byte t, int len) { T = t; Len = len; }

	// SqlClient reads a NOT NULL column of these types as its fixed-length type (INT4 and so on, values without a
	// length byte), as SQL Server sends them; 0 when the type has no fixed form or the column is nullable.
	public byte Fixed => Nullable ? (byte)0 : T == 0x26 ? (Len == 1 ? (byte)0x30 : Len == 2 ? (byte)0x34 : Len == 4 ? (byte)0x38 : (byte)0x7F)
		: T == 0x68 ? (byte)0x32 : T == 0x6D ? (Len == 4 ? (byte)0x3B : (byte)0x3E) : T == 0x6E ? (Len == 4 ? (byte)0x7A : (byte)0x3C)
		: T == 0x6F ? (Len == 4 ? (byte)0x3A : (byte)0x3D) : (byte)0;
}

class Session
{
	// Chinese_PRC_CI_AS: LCID 0x0804 with ignore case/kana/width; its code page 936 encodes char/varchar values.
	public static readonly byte[] Collation = { 0x04, 0x08, 0xD0, 0x00, 0x00 };
	static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
	const byte INTN = 0x26, BITN = 0x68, FLTN = 0x6D, MONEYN = 0x6E, DATETIMN = 0x6F, DECIMALN = 0x6A, NUMERICN = 0x6C,
		GUID = 0x24, BIGVARBINARY = 0xA5, BIGBINARY = 0xAD, BIGVARCHAR = 0xA7, BIGCHAR = 0xAF, NVARCHAR = 0xE7, NCHAR = 0xEF,
		TEXT = 0x23, NTEXT = 0x63, IMAGE = 0x22;
	const ushort DONE_MORE = 0x1, DONE_ERROR = 0x2, DONE_COUNT = 0x10, DONE_ATTN = 0x20;
	const byte TOKEN_DONE = 0xFD, TOKEN_DONEPROC = 0xFE, TOKEN_DONEINPROC = 0xFF;

	readonly TcpClient client;
	readonly NetworkStream net;
	readonly MemoryStream outBuf = new MemoryStream();
	readonly BinaryWriter w;
	MySqlConnection db;
	int packetSize = 4096;
	string user = "", sql = "";
	MySqlConnectionStringBuilder login;

	public Session(TcpClient c) { client = c; net = c.GetStream(); w = new BinaryWriter(outBuf, Encoding.Unicode); }

	public void Run()
	{
		try
		{
			byte type;
			byte[] msg;
			while ((msg = ReadMessage(out type)) != null)
			{
				switch (type)
				{
					case 0x12: Prelogin(); break;
					case 0x10: if (!Login(msg)) { Flush(); return; } break;
					case 0x01: Batch(msg); break;
					case 0x03: Rpc(msg); break;
					case 0x06: Done(TOKEN_DONE, DONE_ATTN, 0, 0); break;	// ATTENTION (cancel): everything already ran; acknowledge
					default: Error(50000, "TDS message type " + type + " is not supported by the SQL Server stand-in", 16); Done(TOKEN_DONE, DONE_ERROR, 0, 0); break;
				}
				Flush();
			}
		}
		catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
		catch (Exception e) { Console.WriteLine("session " + user + ": " + e); }
		finally { db?.Dispose(); client.Close(); }
	}

	// ---- packets: 8-byte header (type, status with EOM bit 0x01, big-endian length, spid, packet id, window) ----
	byte[] ReadExact(int n)
	{
		var b = new byte[n];
		for (int p = 0; p < n;)
		{
			int r = net.Read(b, p, n - p);
			if (r <= 0) return null;
			p += r;
		}
		return b;
	}

	// One message, joined from its packets (large parameters span several); status bits such as RESETCONNECTION
	// (0x08/0x10, a pooled connection taken again) need nothing here: the session simply goes on.
	byte[] ReadMessage(out byte type)
	{
		type = 0;
		var msg = new MemoryStream();
		while (true)
		{
			byte[] h = ReadExact(8);
			if (h == null) return null;
			type = h[0];
			byte[] body = ReadExact(((h[2] << 8) | h[3]) - 8);
			if (body == null) return null;
			msg.Write(body, 0, body.Length);
			if ((h[1] & 1) != 0) return msg.ToArray();
		}
	}

	void Flush()
	{
		byte[] data = outBuf.ToArray();
		if (data.Length == 0) return;
		outBuf.SetLength(0);
		int pos = 0, max = packetSize - 8;
		byte id = 1;
		do
		{
			int n = Math.Min(max, data.Length - pos);
			bool last = pos + n >= data.Length;
			net.Write(new byte[] { 4, (byte)(last ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 }, 0, 8);
			net.Write(data, pos, n);
			pos += n;
		} while (pos < data.Length);
	}

	// ---- PRELOGIN: option list (token, offset, length; big-endian) then data. Encryption 2 = ENCRYPT_NOT_SUP. ----
	void Prelogin()
	{
		byte[][] data = { new byte[] { 11, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
		int off = data.Length * 5 + 1;
		for (int i = 0; i < data.Length; i++)
		{
			w.Write((byte)i); w.Write((byte)(off >> 8)); w.Write((byte)off); w.Write((byte)0); w.Write((byte)data[i].Length);
			off += data[i].Length;
		}
		w.Write((byte)0xFF);
		foreach (byte[] d in data) w.Write(d);
	}

	// ---- LOGIN7: fixed part with offset/length pairs (in characters) of the strings; the password is obfuscated ----
	bool Login(byte[] m)
	{
		Func<int, string> str = at => Encoding.Unicode.GetString(m, BitConverter.ToUInt16(m, at), BitConverter.ToUInt16(m, at + 2) * 2);
		int requested = BitConverter.ToInt32(m, 8);
		user = str(40);
		byte[] pw = new byte[BitConverter.ToUInt16(m, 46) * 2];
		for (int i = 0; i < pw.Length; i++)
		{
			int b = m[BitConverter.ToUInt16(m, 44) + i] ^ 0xA5;	// undo: swap nibbles, then XOR 0xA5
			pw[i] = (byte)((b << 4 | b >> 4) & 0xFF);
		}
		string database = str(68);
		var cs = new MySqlConnectionStringBuilder
		{
			Server = "127.0.0.1", Port = 3306, UserID = user, Password = Encoding.Unicode.GetString(pw), Database = database,
			AllowUserVariables = true, CharacterSet = "utf8mb4", Pooling = false, GuidFormat = MySqlGuidFormat.None, DefaultCommandTimeout = 0
		};
		login = cs;
		try
		{
			db = new MySqlConnection(cs.ConnectionString);
			db.Open();
			using (var cmd = new MySqlCommand("SET SESSION sql_mode=CONCAT(@@sql_mode, ',MSSQL')", db)) cmd.ExecuteNonQuery();
		}
		catch (Exception e)
		{
			Error(18456, "Login failed for user '" + user + "'. " + e.Message, 14);
			Done(TOKEN_DONE, DONE_ERROR, 0, 0);
			return false;
		}
		// LOGINACK: interface 1 (T-SQL), TDS version 7.4 (bytes high first), program name, version 11.0
		var ack = new MemoryStream();
		var a = new BinaryWriter(ack, Encoding.Unicode);
		a.Write((byte)1); a.Write(new byte[] { 0x74, 0, 0, 4 });
		BVarChar(a, "SQL Server stand-in (MariaDB)");
		a.Write(new byte[] { 11, 0, 0, 0 });
		w.Write((byte)0xAD); w.Write((ushort)ack.Length); w.Write(ack.ToArray());
		EnvChange(1, StrBytes(database), StrBytes("master"));
		EnvChange(7, Collation, new byte[0]);	// collation: bytes (B_VARBYTE)
		int size = requested >= 512 && requested <= 32767 ? requested : 4096;
		EnvChange(4, StrBytes(size.ToString()), StrBytes("4096"));
		Done(TOKEN_DONE, 0, 0, 0);
		Flush();	// the login answer still goes out in 4096-byte packets; the negotiated size counts from here
		packetSize = size;
		return true;
	}

	static byte[] StrBytes(string s) { var b = new byte[1 + s.Length * 2]; b[0] = (byte)s.Length; Encoding.Unicode.GetBytes(s, 0, s.Length, b, 1); return b; }

	void EnvChange(byte type, byte[] newValue, byte[] oldValue)
	{
		bool bytes = type == 7;	// collation values are B_VARBYTE: the length byte counts bytes, written here
		w.Write((byte)0xE3);
		w.Write((ushort)(1 + newValue.Length + oldValue.Length + (bytes ? 2 : 0)));
		w.Write(type);
		if (bytes) { w.Write((byte)newValue.Length); w.Write(newValue); w.Write((byte)oldValue.Length); w.Write(oldValue); }
		else { w.Write(newValue); w.Write(oldValue); }
	}

	static void BVarChar(BinaryWriter b, string s) { b.Write((byte)s.Length); b.Write(Encoding.Unicode.GetBytes(s)); }
	static void UsVarChar(BinaryWriter b, string s) { b.Write((ushort)s.Length); b.Write(Encoding.Unicode.GetBytes(s)); }

	void Done(byte token, ushort status, ushort curCmd, long count)
	{
		w.Write(token); w.Write(status); w.Write(curCmd); w.Write((ulong)Math.Max(count, 0));
	}

	void Error(int number, string message, byte cls)
	{
		Console.WriteLine("error " + number + " for " + user + ": " + message + (sql == "" ? "" : "\n  in: " + sql));
		var ms = new MemoryStream();
		var e = new BinaryWriter(ms, Encoding.Unicode);
		e.Write(number); e.Write((byte)1); e.Write(cls);
		UsVarChar(e, message); BVarChar(e, "localhost"); BVarChar(e, ""); e.Write(0);
		w.Write((byte)0xAA); w.Write((ushort)ms.Length); w.Write(ms.ToArray());
	}

	void Failed(Exception e, byte doneToken)
	{
		Error(e is MySqlException me ? me.Number : 50000, e.Message, 16);
		Done(doneToken, DONE_ERROR, 0, 0);
	}

	// Both SQLBatch and RPC start with ALL_HEADERS (total length including itself), which carries nothing needed here.
	static BinaryReader Body(byte[] m)
	{
		var r = new BinaryReader(new MemoryStream(m), Encoding.Unicode);
		r.ReadBytes((int)r.ReadUInt32() - 4);
		return r;
	}

	// ---- SQL batch: the text runs on MariaDB as sent ----
	void Batch(byte[] m)
	{
		var r = Body(m);
		sql = Encoding.Unicode.GetString(r.ReadBytes(m.Length));
		try
		{
			if (Backup(sql, name => null)) Done(TOKEN_DONE, 0, 0, 0);
			else
				using (var cmd = new MySqlCommand(sql, db))
				{
					long affected = Execute(cmd, TOKEN_DONE);
					Done(TOKEN_DONE, affected >= 0 ? DONE_COUNT : (ushort)0, 0, affected);
				}
		}
		catch (Exception e) { Failed(e, TOKEN_DONE); }
		sql = "";
	}

	// BACKUP DATABASE [name] TO DISK = @path or 'path': SQL Server's own backup statement, made here by mariadb-dump
	// (tables, views and procedures) into that file with this session's login. False when the text is no backup.
	bool Backup(string text, Func<string, object> value)
	{
		var m = Regex.Match(text, @"^\s*BACKUP\s+DATABASE\s+\[?(\w+)\]?\s+TO\s+DISK\s*=\s*(?:(@\w+)|N?'([^']*)')", RegexOptions.IgnoreCase);
		if (!m.Success) return false;
		string path = m.Groups[2].Success ? Convert.ToString(value(m.Groups[2].Value)) : m.Groups[3].Value;
		var psi = new ProcessStartInfo("mariadb-dump") { RedirectStandardError = true, UseShellExecute = false };
		foreach (string a in new[] { "--host=127.0.0.1", "--port=3306", "--user=" + login.UserID, "--password=" + login.Password,
			"--routines", "--result-file=" + path, m.Groups[1].Value })
			psi.ArgumentList.Add(a);
		using (var p = Process.Start(psi))
		{
			string error = p.StandardError.ReadToEnd();
			p.WaitForExit();
			if (p.ExitCode != 0) throw new Exception("BACKUP DATABASE failed: " + error.Trim());
		}
		return true;
	}

	// Runs the command, sends every result set; returns MariaDB's affected-row count (-1 when nothing was changed).
	long Execute(MySqlCommand cmd, byte doneToken)
	{
		using (var rd = cmd.ExecuteReader())
		{
			do
			{
				long start = outBuf.Length;
				try { if (rd.FieldCount > 0) SendResultSet(rd, doneToken); }
				catch { outBuf.SetLength(start); throw; }	// no half-written rows before the error token
			} while (rd.NextResult());
			return rd.RecordsAffected;
		}
	}

	// ---- RPC: [name length + name | 0xFFFF + proc id], option flags, parameters; several RPCs split by 0x80/0xFF ----
	void Rpc(byte[] m)
	{
		var r = Body(m);
		while (r.BaseStream.Position < m.Length)
		{
			ushort nameLen = r.ReadUInt16();
			string proc = nameLen == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "?") : Encoding.Unicode.GetString(r.ReadBytes(nameLen * 2));
			r.ReadUInt16();
			var pars = new List<(string name, byte status, Col col, object value)>();
			string problem = null;
			while (r.BaseStream.Position < m.Length)
			{
				byte next = r.ReadByte();
				if (next == 0x80 || next == 0xFF || next == 0xFE) break;
				string name = Encoding.Unicode.GetString(r.ReadBytes(next * 2));
				byte status = r.ReadByte();
				Col c = ReadTypeInfo(r);
				if (c == null) { problem = "parameter " + name + ": TDS type not supported by the SQL Server stand-in"; break; }
				pars.Add((name, status, c, ReadValue(r, c)));
			}
			bool last = r.BaseStream.Position >= m.Length;
			if (problem != null) { Error(50000, problem, 16); Done(TOKEN_DONEPROC, DONE_ERROR, 0, 0); return; }
			RunProc(proc, pars, last ? (ushort)0 : DONE_MORE);
		}
	}

	void RunProc(string proc, List<(string name, byte status, Col col, object value)> pars, ushort more)
	{
		try
		{
			using (var cmd = new MySqlCommand("", db))
			{
				if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
				{
					// sp_executesql: statement text, declarations, then the @values (names keep their '@')
					cmd.CommandText = sql = Convert.ToString(pars[0].value);
					if (Backup(sql, name => pars.Skip(2).First(p => p.name.Equals(name, StringComparison.OrdinalIgnoreCase)).value))
					{
						w.Write((byte)0x79); w.Write(0);	// RETURNSTATUS 0
						Done(TOKEN_DONEPROC, more, 0, 0);
						sql = "";
						return;
					}
					foreach (var p in pars.Skip(2)) cmd.Parameters.AddWithValue(p.name, p.value ?? DBNull.Value);
				}
				else
				{
					// a procedure: the last part of dbo.Name / [dbo].[Name]; MariaDB's parameter names have no '@'.
					// Directions are left unset: MySqlConnector takes IN/OUT/INOUT from the procedure's declaration.
					sql = proc.Split('.').Last().Trim('[', ']');
					cmd.CommandText = sql;
					cmd.CommandType = CommandType.StoredProcedure;
					foreach (var p in pars) cmd.Parameters.AddWithValue(p.name.TrimStart('@'), p.value ?? DBNull.Value);
				}
				long affected = Execute(cmd, TOKEN_DONEINPROC);
				w.Write((byte)0x79); w.Write(0);	// RETURNSTATUS 0
				for (int i = 0; i < pars.Count; i++)
				{
					if ((pars[i].status & 1) == 0 || cmd.CommandType != CommandType.StoredProcedure) continue;
					// RETURNVALUE: ordinal, name, status 1 (output), user type, flags, the client's own TYPE_INFO, value
					w.Write((byte)0xAC); w.Write((ushort)i); BVarChar(w, pars[i].name); w.Write((byte)1); w.Write(0); w.Write((ushort)1);
					WriteTypeInfo(pars[i].col);
					WriteValue(pars[i].col, cmd.Parameters[i].Value);
				}
				Done(TOKEN_DONEPROC, (ushort)(more | (affected >= 0 ? DONE_COUNT : 0)), 0, affected);
			}
		}
		catch (Exception e) { Failed(e, TOKEN_DONEPROC); }
		sql = "";
	}

	// ---- result sets: COLMETADATA, ROW per row, DONE(MORE|COUNT) with cur_cmd SELECT (0xC1) and the row count ----
	void SendResultSet(MySqlDataReader rd, byte doneToken)
	{
		var schema = rd.GetColumnSchema();
		var rows = new List<object[]>();
		while (rd.Read())
		{
			var v = new object[rd.FieldCount];
			for (int i = 0; i < v.Length; i++) v[i] = rd.IsDBNull(i) ? null : rd.GetValue(i);
			rows.Add(v);
		}
		var cols = new Col[schema.Count];
		for (int i = 0; i < cols.Length; i++)
		{
			cols[i] = MapColumn((MySqlDbColumn)schema[i], rows.Select(x => x[i]));
			cols[i].Name = schema[i].ColumnName ?? "";
			cols[i].Nullable = (schema[i].AllowDBNull ?? true) || rows.Any(x => x[i] == null);
		}
		w.Write((byte)0x81); w.Write((ushort)cols.Length);
		foreach (Col c in cols)
		{
			w.Write(0); w.Write((ushort)(c.Nullable ? 1 : 0));
			WriteTypeInfo(c);
			BVarChar(w, c.Name);
		}
		foreach (object[] row in rows)
		{
			w.Write((byte)0xD1);
			for (int i = 0; i < cols.Length; i++) WriteValue(cols[i], row[i]);
		}
		Done(doneToken, DONE_MORE | DONE_COUNT, 0xC1, rows.Count);
	}

	// MariaDB column type -> TDS type. Integer types that SQL Server would give as int (COUNT(*), BIGINT expressions)
	// become int when every value fits; tinyint(1)/BOOL and BIT(1) become bit; long text nvarchar(max); blobs varbinary(max).
	static Col MapColumn(MySqlDbColumn c, IEnumerable<object> values)
	{
		Func<long, long, bool> fits = (lo, hi) => values.All(v => v == null || (Convert.ToDecimal(v) >= lo && Convert.ToDecimal(v) <= hi));
		switch (c.ProviderType)
		{
			case MySqlDbType.Bool: return new Col(BITN, 1);
			case MySqlDbType.Bit: return c.ColumnSize == 1 ? new Col(BITN, 1) : new Col(INTN, 8);
			case MySqlDbType.Byte:
			case MySqlDbType.UByte: return new Col(INTN, fits(0, 255) ? 1 : 2);
			case MySqlDbType.Int16: return new Col(INTN, 2);
			case MySqlDbType.UInt16:
			case MySqlDbType.Int24:
			case MySqlDbType.UInt24:
			case MySqlDbType.Int32:
			case MySqlDbType.Year: return new Col(INTN, 4);
			case MySqlDbType.UInt32:
			case MySqlDbType.Int64:
			case MySqlDbType.UInt64: return new Col(INTN, fits(int.MinValue, int.MaxValue) ? 4 : 8);
			case MySqlDbType.Decimal:
			case MySqlDbType.NewDecimal:
				byte p = (byte)Math.Min(38, Math.Max(1, c.NumericPrecision ?? 38));
				// the scale stays within what System.Decimal holds for these values (28 digits at most), as SqlClient reads them so
				int s = Math.Min(Math.Min((int)p, 28), c.NumericScale ?? 0);
				while (s > 0 && values.Any(v => v != null && Math.Abs(Dec(v)) >= decimal.MaxValue / Enumerable.Repeat(10m, s).Aggregate(1m, (x, y) => x * y))) s--;
				return new Col(DECIMALN, 17) { P = p, S = (byte)s };
			case MySqlDbType.Float: return new Col(FLTN, 4);
			case MySqlDbType.Double: return new Col(FLTN, 8);
			case MySqlDbType.Date:
			case MySqlDbType.Newdate:
			case MySqlDbType.DateTime:
			case MySqlDbType.Timestamp: return new Col(DATETIMN, 8);
			case MySqlDbType.TinyBlob:
			case MySqlDbType.Blob:
			case MySqlDbType.MediumBlob:
			case MySqlDbType.LongBlob:
			case MySqlDbType.Binary:
			case MySqlDbType.VarBinary:
			case MySqlDbType.Geometry: return new Col(BIGVARBINARY, 0xFFFF);
			case MySqlDbType.Guid: return new Col(GUID, 16);
			default:
				int n = c.ColumnSize ?? 0;
				return new Col(NVARCHAR, n > 4000 || n <= 0 && values.Any(v => v != null && v.ToString().Length > 4000) ? 0xFFFF : Math.Max(n, 1) * 2);
		}
	}

	// ---- TYPE_INFO: byte-length types carry a length byte (decimal also precision, scale); ushort-length types a ushort
	// (0xFFFF = max, values then go PLP) and character types a 5-byte collation; text/ntext/image a 4-byte length ----
	void WriteTypeInfo(Col c)
	{
		if (c.Fixed != 0) { w.Write(c.Fixed); return; }
		w.Write(c.T);
		switch (c.T)
		{
			case DECIMALN: case NUMERICN: w.Write((byte)c.Len); w.Write(c.P); w.Write(c.S); break;
			case BIGVARBINARY: case BIGBINARY: w.Write((ushort)c.Len); break;
			case BIGVARCHAR: case BIGCHAR: case NVARCHAR: case NCHAR: w.Write((ushort)c.Len); w.Write(c.Coll); break;
			case TEXT: case NTEXT: w.Write(c.Len); w.Write(c.Coll); break;
			case IMAGE: w.Write(c.Len); break;
			default: w.Write((byte)c.Len); break;
		}
	}

	static Col ReadTypeInfo(BinaryReader r)
	{
		byte t = r.ReadByte();
		switch (t)
		{
			case INTN: case BITN: case FLTN: case MONEYN: case DATETIMN: case GUID: return new Col(t, r.ReadByte());
			case DECIMALN: case NUMERICN: return new Col(t, r.ReadByte()) { P = r.ReadByte(), S = r.ReadByte() };
			case BIGVARBINARY: case BIGBINARY: return new Col(t, r.ReadUInt16());
			case BIGVARCHAR: case BIGCHAR: case NVARCHAR: case NCHAR: return new Col(t, r.ReadUInt16()) { Coll = r.ReadBytes(5) };
			case TEXT: case NTEXT: return new Col(t, r.ReadInt32()) { Coll = r.ReadBytes(5) };
			case IMAGE: return new Col(t, r.ReadInt32());
			default: return null;
		}
	}

	static bool Long(Col c) => c.Len == 0xFFFF && (c.T == BIGVARBINARY || c.T == BIGVARCHAR || c.T == NVARCHAR);

	static object ReadValue(BinaryReader r, Col c)
	{
		byte[] b;
		if (Long(c))
		{
			// PLP: total length (all ones = NULL), then chunks of (4-byte length, data) up to a zero length
			if (r.ReadUInt64() == ulong.MaxValue) return null;
			var ms = new MemoryStream();
			for (uint n; (n = r.ReadUInt32()) != 0;) ms.Write(r.ReadBytes((int)n), 0, (int)n);
			b = ms.ToArray();
		}
		else if (c.T == TEXT || c.T == NTEXT || c.T == IMAGE)
		{
			int n = r.ReadInt32();
			if (n == -1) return null;
			b = r.ReadBytes(n);
		}
		else if (c.T == BIGVARBINARY || c.T == BIGBINARY || c.T == BIGVARCHAR || c.T == BIGCHAR || c.T == NVARCHAR || c.T == NCHAR)
		{
			ushort n = r.ReadUInt16();
			if (n == 0xFFFF) return null;
			b = r.ReadBytes(n);
		}
		else
		{
			byte n = r.ReadByte();
			if (n == 0) return null;
			b = r.ReadBytes(n);
		}
		switch (c.T)
		{
			case INTN: return b.Length == 1 ? b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
			case BITN: return b[0] != 0;
			case FLTN: return b.Length == 4 ? BitConverter.ToSingle(b, 0) : (object)BitConverter.ToDouble(b, 0);
			case MONEYN: return (b.Length == 4 ? BitConverter.ToInt32(b, 0) : (long)BitConverter.ToInt32(b, 0) << 32 | BitConverter.ToUInt32(b, 4)) / 10000m;
			case DATETIMN:
				if (b.Length == 4) return Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
				return Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) / 0.3));
			case DECIMALN:
			case NUMERICN:
				// sign byte (1 = positive), then the unscaled integer, little-endian
				var x = new byte[16];
				Array.Copy(b, 1, x, 0, b.Length - 1);
				return new decimal(BitConverter.ToInt32(x, 0), BitConverter.ToInt32(x, 4), BitConverter.ToInt32(x, 8), b[0] == 0, c.S);
			case GUID: return new Guid(b);
			case NVARCHAR: case NCHAR: case NTEXT: return Encoding.Unicode.GetString(b);
			case BIGVARCHAR: case BIGCHAR: case TEXT: return CodePage(c).GetString(b);
			default: return b;
		}
	}

	static Encoding CodePage(Col c) => Encoding.GetEncoding((c.Coll[0] | c.Coll[1] << 8 | (c.Coll[2] & 0x0F) << 16) == 0x0804 ? 936 : 1252);

	static string Str(object v) => v is byte[] b ? Encoding.UTF8.GetString(b) : v is DateTime d ? d.ToString("yyyy-MM-dd HH:mm:ss.fff")
		: Convert.ToString(v, System.Globalization.CultureInfo.InvariantCulture);
	static decimal Dec(object v) => v is byte[] || v is string ? decimal.Parse(Str(v), System.Globalization.CultureInfo.InvariantCulture) : Convert.ToDecimal(v);

	void WriteValue(Col c, object v)
	{
		if (v is DBNull) v = null;
		if (Long(c))
		{
			if (v == null) { w.Write(ulong.MaxValue); return; }
			byte[] data = Bytes(c, v);
			w.Write((ulong)data.Length);
			if (data.Length > 0) { w.Write(data.Length); w.Write(data); }
			w.Write(0);
			return;
		}
		switch (c.T)
		{
			case BIGVARBINARY: case BIGBINARY: case BIGVARCHAR: case BIGCHAR: case NVARCHAR: case NCHAR:
				if (v == null) { w.Write((ushort)0xFFFF); return; }
				byte[] data = Bytes(c, v);
				w.Write((ushort)data.Length); w.Write(data);
				return;
		}
		if (v == null) { w.Write((byte)0); return; }
		var lw = c.Fixed != 0 ? new BinaryWriter(Stream.Null) : w;	// fixed-length types: no length byte
		switch (c.T)
		{
			case INTN:
				long n = v is bool bo ? (bo ? 1 : 0) : (long)Math.Round(Dec(v));
				lw.Write((byte)c.Len);
				w.Write(BitConverter.GetBytes(n), 0, c.Len);
				break;
			case BITN: lw.Write((byte)1); w.Write((byte)(v is bool bb ? (bb ? 1 : 0) : Dec(v) != 0 ? 1 : 0)); break;
			case FLTN:
				lw.Write((byte)c.Len);
				if (c.Len == 4) w.Write(Convert.ToSingle(v)); else w.Write(v is byte[] || v is string ? (double)Dec(v) : Convert.ToDouble(v));
				break;
			case MONEYN:
				long money = (long)Math.Round(Dec(v) * 10000);
				lw.Write((byte)c.Len);
				if (c.Len == 4) w.Write((int)money); else { w.Write((int)(money >> 32)); w.Write((uint)money); }
				break;
			case DATETIMN:
				// datetime: days since 1900-01-01 and time in 1/300 seconds (smalldatetime: ushort days and minutes)
				DateTime d = v is DateTime dt ? dt : DateTime.Parse(Str(v), System.Globalization.CultureInfo.InvariantCulture);
				int days = (d.Date - Base1900).Days;
				long ticks = (long)Math.Round(d.TimeOfDay.Ticks / 10000.0 * 0.3);
				if (ticks >= 25920000) { days++; ticks = 0; }
				lw.Write((byte)c.Len);
				if (c.Len == 4) { w.Write((ushort)days); w.Write((ushort)Math.Round(d.TimeOfDay.TotalMinutes)); }
				else { w.Write(days); w.Write((uint)ticks); }
				break;
			case DECIMALN:
			case NUMERICN:
				// length 17: sign byte, then the value scaled to the column's scale as a 16-byte little-endian integer
				decimal m = Math.Round(Dec(v), Math.Min((int)c.S, 28), MidpointRounding.AwayFromZero);
				int[] bits = decimal.GetBits(m);
				var mag = ((BigInteger)(uint)bits[2] << 64 | (BigInteger)(uint)bits[1] << 32 | (uint)bits[0]) * BigInteger.Pow(10, c.S - (bits[3] >> 16 & 0xFF));
				var bytes = new byte[16];
				byte[] mb = mag.ToByteArray();
				Array.Copy(mb, bytes, Math.Min(16, mb.Length));
				w.Write((byte)17); w.Write((byte)(m < 0 ? 0 : 1)); w.Write(bytes);
				break;
			case GUID: w.Write((byte)16); w.Write((v is Guid g ? g : Guid.Parse(Str(v))).ToByteArray()); break;
			default: throw new NotSupportedException("TDS type " + c.T);
		}
	}

	static byte[] Bytes(Col c, object v)
	{
		switch (c.T)
		{
			case NVARCHAR: case NCHAR: return Encoding.Unicode.GetBytes(v is TimeSpan ts ? ts.ToString() : Str(v));
			case BIGVARCHAR: case BIGCHAR: return CodePage(c).GetBytes(Str(v));
			default: return v is byte[] b ? b : v is string s ? Encoding.UTF8.GetBytes(s) : Encoding.UTF8.GetBytes(Str(v));
		}
	}
}
