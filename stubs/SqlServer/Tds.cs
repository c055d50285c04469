// Stand-in for Microsoft SQL Server: the TDS wire protocol of one client connection
// (PRELOGIN without encryption, LOGIN7, SQL batch, RPC, attention, transaction manager requests).
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>One TDS connection: reads request messages and hands them to its Session.</summary>
sealed class TdsConnection
{
	readonly Socket socket;
	readonly NetworkStream stream;
	readonly Server server;
	Session session;
	int packetSize = 4096;
	uint tdsVersion = 0x74000004;

	public TdsConnection(Server server, Socket socket)
	{
		this.server = server;
		this.socket = socket;
		stream = new NetworkStream(socket, true);
	}

	public void Run()
	{
		try
		{
			while (true)
			{
				var (type, body) = ReadMessage();
				if (body == null) break;
				switch (type)
				{
					// The PRELOGIN request's contents are never read, so the same fixed answer
					// goes back every time. SQL Server looks at the options the client sends,
					// encryption among them, and answers to those.
					case 0x12: PreLogin(); break;
					case 0x10: if (!Login(body)) return; break;
					case 0x01: Batch(body); break;
					case 0x03: Rpc(body); break;
					case 0x06: Attention(); break;
					case 0x0E: TransactionManager(body); break;
					default: throw new InvalidDataException("TDS message type " + type + " is not supported");
				}
			}
		}
		catch (IOException) { }
		catch (SocketException) { }
		catch (Exception x) { Console.Error.WriteLine("connection: " + x); }
		finally
		{
			session?.Close();
			try { stream.Dispose(); } catch { }
		}
	}

	(byte, byte[]) ReadMessage()
	{
		var body = new MemoryStream();
		byte type = 0;
		var header = new byte[8];
		while (true)
		{
			if (!ReadExactly(header)) return (0, null);
			type = header[0];
			int length = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
			var data = new byte[length - 8];
			if (!ReadExactly(data)) return (0, null);
			body.Write(data);
			if ((header[1] & 0x01) != 0) break;
		}
		return (type, body.ToArray());
	}

	bool ReadExactly(byte[] buffer)
	{
		int read = 0;
		while (read < buffer.Length)
		{
			int n = stream.Read(buffer, read, buffer.Length - read);
			if (n == 0) return false;
			read += n;
		}
		return true;
	}

	void Send(byte type, byte[] data)
	{
		int max = packetSize - 8;
		int offset = 0;
		byte id = 1;
		do
		{
			int n = Math.Min(max, data.Length - offset);
			var packet = new byte[n + 8];
			packet[0] = type;
			packet[1] = (byte)(offset + n >= data.Length ? 1 : 0);
			BinaryPrimitives.WriteUInt16BigEndian(packet.AsSpan(2), (ushort)(n + 8));
			packet[6] = id++;
			Array.Copy(data, offset, packet, 8, n);
			stream.Write(packet);
			offset += n;
		} while (offset < data.Length);
		stream.Flush();
	}

	void PreLogin()
	{
		// VERSION, ENCRYPTION = not supported, INSTOPT, THREADID, MARS = off.
		var options = new (byte token, byte[] data)[]
		{
			(0, new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }),
			(1, new byte[] { 2 }),
			(2, new byte[] { 0 }),
			(3, new byte[0]),
			(4, new byte[] { 0 }),
		};
		var w = new MemoryStream();
		int offset = options.Length * 5 + 1;
		foreach (var o in options)
		{
			w.WriteByte(o.token);
			w.WriteByte((byte)(offset >> 8)); w.WriteByte((byte)offset);
			w.WriteByte((byte)(o.data.Length >> 8)); w.WriteByte((byte)o.data.Length);
			offset += o.data.Length;
		}
		w.WriteByte(0xFF);
		foreach (var o in options) w.Write(o.data);
		Send(0x04, w.ToArray());
	}

	static string LoginString(byte[] body, int at)
	{
		int offset = BitConverter.ToUInt16(body, at);
		int length = BitConverter.ToUInt16(body, at + 2);
		return Encoding.Unicode.GetString(body, offset, length * 2);
	}

	bool Login(byte[] body)
	{
		tdsVersion = BinaryPrimitives.ReadUInt32LittleEndian(body.AsSpan(4));
		if (tdsVersion > 0x74000004) tdsVersion = 0x74000004;
		int requested = BitConverter.ToInt32(body, 8);
		string user = LoginString(body, 40);
		int pOffset = BitConverter.ToUInt16(body, 44), pLength = BitConverter.ToUInt16(body, 46);
		var pw = new byte[pLength * 2];
		for (int i = 0; i < pw.Length; i++)
		{
			byte b = (byte)(body[pOffset + i] ^ 0xA5);
			pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
		}
		string password = Encoding.Unicode.GetString(pw);
		string database = LoginString(body, 68);
		var t = new TokenWriter();
		try
		{
			session = server.OpenSession(user, password, database);
		}
		catch (SqlError e)
		{
			Console.Error.WriteLine("login '{0}' to '{1}': error {2}: {3}".Arguments(user, database, e.Number, e.Message));
			t.Error(e);
			if (e.Number == 4060) t.Error(new SqlError(18456, 14, 1, "Login failed for user '{0}'.".Arguments(user)));
			t.Done(0x02, 0, 0, false);
			Send(0x04, t.ToArray());
			return false;
		}
		session.Disconnect = () => { try { socket.Shutdown(SocketShutdown.Both); socket.Close(); } catch (Exception) { } };
		if (requested >= 512 && requested <= 32767) packetSize = requested;
		t.EnvChange(1, session.Database, "master");
		t.EnvChangeCollation();
		t.EnvChange(2, "us_english", "");
		t.Info(new SqlError(5701, 0, 2, "Changed database context to '{0}'.".Arguments(session.Database)));
		t.LoginAck(tdsVersion);
		t.EnvChange(4, packetSize.ToString(), "4096");
		t.Done(0, 0, 0, false);
		Send(0x04, t.ToArray());
		return true;
	}

	static int SkipAllHeaders(byte[] body)
	{
		// TDS 7.2 and later start SQL batch and RPC requests with ALL_HEADERS.
		if (body.Length >= 4)
		{
			int total = BitConverter.ToInt32(body, 0);
			if (total >= 4 && total <= body.Length && total < 1024) return total;
		}
		return 0;
	}

	void Batch(byte[] body)
	{
		int start = SkipAllHeaders(body);
		string text = Encoding.Unicode.GetString(body, start, body.Length - start);
		var t = new TokenWriter();
		Watched(() => session.ExecuteBatch(text, null, t, false));
		Send(0x04, t.ToArray());
	}

	/// <summary>Runs a request while watching the socket: an attention from the client interrupts it.</summary>
	void Watched(Action run)
	{
		bool done = false;
		var watcher = new Thread(() =>
		{
			var one = new byte[1];
			try
			{
				while (!Volatile.Read(ref done))
				{
					if (!socket.Poll(20_000, SelectMode.SelectRead)) continue;
					if (Volatile.Read(ref done)) break;
					if (socket.Available == 0 || (socket.Receive(one, 0, 1, SocketFlags.Peek) == 1 && one[0] == 0x06))
					{
						session.Interrupt();
						break;
					}
					Thread.Sleep(50);
				}
			}
			catch (Exception) { }
		}) { IsBackground = true };
		watcher.Start();
		// The watcher ends by itself at its next look (the answer is only sent after done is set).
		try { run(); }
		finally { Volatile.Write(ref done, true); }
	}

	void Rpc(byte[] body)
	{
		var r = new TdsReader(body, SkipAllHeaders(body));
		var t = new TokenWriter();
		while (r.Position < body.Length)
		{
			string name;
			int nameLength = r.UInt16();
			if (nameLength == 0xFFFF)
			{
				int id = r.UInt16();
				name = id switch { 10 => "sp_executesql", 12 => "sp_prepexec", 13 => "sp_prepare", 11 => "sp_prepexecrpc", 14 => "sp_unprepare", 15 => "sp_execute", _ => "sp_procid" + id };
			}
			else name = r.Unicode(nameLength);
			// The option flags of each call, such as with recompile or no metadata, are read and
			// dropped here. SQL Server acts on them.
			r.UInt16(); // option flags
			var parameters = new List<RpcParameter>();
			while (r.Position < body.Length && body[r.Position] != 0x80 && body[r.Position] != 0xFF && body[r.Position] != 0xFE)
			{
				string pName = r.Unicode(r.Byte());
				byte status = r.Byte();
				var (type, value) = r.TypedValue();
				parameters.Add(new RpcParameter { Name = pName, Type = type, Value = value, Output = (status & 1) != 0 });
			}
			Watched(() => session.ExecuteRpc(name, parameters, t));
			if (r.Position < body.Length) r.Byte();
		}
		Send(0x04, t.ToArray());
	}

	void Attention()
	{
		var t = new TokenWriter();
		t.Done(0x20, 0, 0, false);
		Send(0x04, t.ToArray());
	}

	void TransactionManager(byte[] body)
	{
		int start = SkipAllHeaders(body);
		int request = BitConverter.ToUInt16(body, start);
		var t = new TokenWriter();
		try
		{
			switch (request)
			{
				case 0: t.Done(0, 0, 0, false); break; // TM_GET_DTC_ADDRESS: no DTC
				case 5:
					// The isolation level and the name that a begin request carries are not read
					// here. SQL Server applies the level and keeps the name.
					session.BeginTransaction();
					t.EnvChangeTransaction(8, session.TransactionId, 0);
					break;
				case 7:
					{
						long id = session.TransactionId;
						// A commit or rollback request can also ask for a new transaction to begin
						// right after it. That part of the body is not read here, while SQL Server
						// starts the new transaction.
						session.CommitTransaction();
						t.EnvChangeTransaction(9, 0, id);
						break;
					}
				case 8:
					{
						long id = session.TransactionId;
						session.RollbackTransaction();
						t.EnvChangeTransaction(10, 0, id);
						break;
					}
				// Other requests, such as saving a savepoint or propagating or promoting a
				// distributed transaction, end in error 40000 here. SQL Server carries them out.
				default: throw new SqlError(40000, 16, 1, "Transaction manager request " + request + " is not supported by this server.");
			}
		}
		catch (SqlError e) { t.Error(e); }
		t.Done(0, 0, 0, false);
		Send(0x04, t.ToArray());
	}
}

sealed class RpcParameter
{
	public string Name;
	public SqlType Type;
	public object Value;
	public bool Output;
}

/// <summary>Reads the values of an RPC request.</summary>
sealed class TdsReader
{
	readonly byte[] data;
	public int Position;
	public TdsReader(byte[] data, int position) { this.data = data; Position = position; }
	public byte Byte() => data[Position++];
	public int UInt16() { int v = BitConverter.ToUInt16(data, Position); Position += 2; return v; }
	public int Int32() { int v = BitConverter.ToInt32(data, Position); Position += 4; return v; }
	public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(data, Position, b, 0, n); Position += n; return b; }
	public string Unicode(int chars) { var s = Encoding.Unicode.GetString(data, Position, chars * 2); Position += chars * 2; return s; }

	byte[] Plp()
	{
		ulong total = BitConverter.ToUInt64(data, Position); Position += 8;
		if (total == ulong.MaxValue) return null;
		var m = new MemoryStream();
		while (true)
		{
			int n = Int32();
			if (n == 0) break;
			m.Write(data, Position, n); Position += n;
		}
		return m.ToArray();
	}

	public (SqlType, object) TypedValue()
	{
		byte type = Byte();
		switch (type)
		{
			case 0x1F: return (SqlType.Parse("int"), null);
			case 0x30: return (SqlType.Parse("tinyint"), (long)Byte());
			case 0x32: return (SqlType.Parse("bit"), (long)Byte());
			case 0x34: { var v = BitConverter.ToInt16(data, Position); Position += 2; return (SqlType.Parse("smallint"), (long)v); }
			case 0x38: return (SqlType.Parse("int"), (long)Int32());
			case 0x7F: { var v = BitConverter.ToInt64(data, Position); Position += 8; return (SqlType.Parse("bigint"), v); }
			case 0x3E: { var v = BitConverter.ToDouble(data, Position); Position += 8; return (SqlType.Parse("float"), v); }
			case 0x3B: { var v = BitConverter.ToSingle(data, Position); Position += 4; return (SqlType.Parse("real"), (double)v); }
			case 0x3D: return (SqlType.Parse("datetime"), Values.DateTimeText(DateTimeValue(Bytes(8))));
			case 0x3A: return (SqlType.Parse("smalldatetime"), Values.DateTimeText(DateTimeValue(Bytes(4))));
			case 0x3C: return (SqlType.Parse("money"), MoneyValue(Bytes(8)));
			case 0x7A: return (SqlType.Parse("smallmoney"), MoneyValue(Bytes(4)));
			case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
				{
					int max = Byte();
					int n = Byte();
					var b = n == 0 ? null : Bytes(n);
					if (b == null) return (type switch { 0x26 => SqlType.Parse(max == 8 ? "bigint" : max == 2 ? "smallint" : max == 1 ? "tinyint" : "int"), 0x68 => SqlType.Parse("bit"), 0x6D => SqlType.Parse("float"), 0x6E => SqlType.Parse("money"), 0x6F => SqlType.Parse("datetime"), _ => SqlType.Parse("uniqueidentifier") }, null);
					switch (type)
					{
						case 0x26: return (SqlType.Parse(max == 8 ? "bigint" : max == 2 ? "smallint" : max == 1 ? "tinyint" : "int"), n == 1 ? (long)b[0] : n == 2 ? (long)BitConverter.ToInt16(b) : n == 4 ? (long)BitConverter.ToInt32(b) : BitConverter.ToInt64(b));
						case 0x68: return (SqlType.Parse("bit"), (long)b[0]);
						case 0x6D: return (SqlType.Parse("float"), n == 4 ? (double)BitConverter.ToSingle(b) : BitConverter.ToDouble(b));
						case 0x6E: return (SqlType.Parse("money"), MoneyValue(b));
						case 0x6F: return (SqlType.Parse("datetime"), Values.DateTimeText(DateTimeValue(b)));
						default: return (SqlType.Parse("uniqueidentifier"), new Guid(b).ToString().ToUpperInvariant());
					}
				}
			case 0x6A: case 0x6C:
				{
					Byte(); int precision = Byte(); int scale = Byte();
					int n = Byte();
					if (n == 0) return (new SqlType("decimal", 0, precision, scale), null);
					bool positive = Byte() == 1;
					var b = Bytes(n - 1);
					var mag = new System.Numerics.BigInteger(b, true, false);
					decimal d = (decimal)mag;
					for (int i = 0; i < scale; i++) d /= 10;
					if (!positive) d = -d;
					return (new SqlType("decimal", 0, precision, scale), Values.FromDecimal(d));
				}
			case 0x28:
				{
					int n = Byte();
					if (n == 0) return (SqlType.Parse("date"), null);
					var b = Bytes(3);
					int days = b[0] | b[1] << 8 | b[2] << 16;
					return (SqlType.Parse("date"), Values.DateTimeText(new DateTime(1, 1, 1).AddDays(days)));
				}
			case 0x29: case 0x2A: case 0x2B:
				{
					int scale = Byte();
					int n = Byte();
					if (n == 0) return (SqlType.Parse(type == 0x29 ? "time" : "datetime2"), null);
					var b = Bytes(n);
					int timeLength = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
					long ticks = 0;
					for (int i = timeLength - 1; i >= 0; i--) ticks = ticks * 256 + b[i];
					for (int i = scale; i < 7; i++) ticks *= 10;
					if (type == 0x29) return (SqlType.Parse("time"), new TimeSpan(ticks).ToString());
					int days = b[timeLength] | b[timeLength + 1] << 8 | b[timeLength + 2] << 16;
					return (SqlType.Parse("datetime2"), Values.DateTimeText(new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks)));
				}
			case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
				{
					int max = UInt16();
					bool text = type != 0xA5 && type != 0xAD;
					if (text) Bytes(5);
					byte[] b;
					if (max == 0xFFFF) b = Plp();
					else { int n = UInt16(); b = n == 0xFFFF ? null : Bytes(n); }
					bool unicode = type == 0xE7 || type == 0xEF;
					string name = type switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", 0xEF => "nchar", 0xA5 => "varbinary", _ => "binary" };
					var st = new SqlType(name, max == 0xFFFF ? -1 : unicode ? max / 2 : max, 0, 0);
					if (b == null) return (st, null);
					if (!text) return (st, b);
					return (st, unicode ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b));
				}
			case 0x23: case 0x63: case 0x22:
				{
					Int32();
					if (type != 0x22) Bytes(5);
					int n = Int32();
					var b = n < 0 ? null : Bytes(n);
					string name = type == 0x23 ? "text" : type == 0x63 ? "ntext" : "image";
					if (b == null) return (SqlType.Parse(name), null);
					return (SqlType.Parse(name), type == 0x63 ? Encoding.Unicode.GetString(b) : type == 0x23 ? Encoding.Latin1.GetString(b) : b);
				}
			default: throw new SqlError(8016, 16, 1, "The incoming tabular data stream (TDS) remote procedure call (RPC) protocol stream is incorrect. Parameter type 0x" + type.ToString("X2") + " is not supported.");
		}
	}

	static DateTime DateTimeValue(byte[] b)
	{
		if (b.Length == 4)
			return new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
		int days = BitConverter.ToInt32(b, 0);
		uint ticks = BitConverter.ToUInt32(b, 4);
		return new DateTime(1900, 1, 1).AddDays(days).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
	}

	static object MoneyValue(byte[] b)
	{
		long v = b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
		return Values.FromDecimal(v / 10000m);
	}
}

/// <summary>Builds the token stream of one response message.</summary>
class TokenWriter
{
	readonly MemoryStream m = new();
	public bool HasError;
	public byte[] ToArray() => m.ToArray();

	void U8(int v) => m.WriteByte((byte)v);
	void U16(int v) { U8(v); U8(v >> 8); }
	void U32(long v) { U16((int)(v & 0xFFFF)); U16((int)(v >> 16)); }
	void U64(long v) { U32(v & 0xFFFFFFFF); U32(v >> 32); }
	void BVarchar(string s) { s ??= ""; U8(s.Length); m.Write(Encoding.Unicode.GetBytes(s)); }
	void UsVarchar(string s) { s ??= ""; U16(s.Length); m.Write(Encoding.Unicode.GetBytes(s)); }
	static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

	public void EnvChange(int type, string newValue, string oldValue)
	{
		newValue ??= ""; oldValue ??= "";
		U8(0xE3);
		U16(3 + 2 * (newValue.Length + oldValue.Length));
		U8(type); BVarchar(newValue); BVarchar(oldValue);
	}

	public void EnvChangeCollation()
	{
		U8(0xE3); U16(1 + 1 + 5 + 1); U8(7); U8(5); m.Write(Collation); U8(0);
	}

	public void EnvChangeTransaction(int type, long newId, long oldId)
	{
		U8(0xE3);
		U16(1 + (newId != 0 ? 9 : 1) + (oldId != 0 ? 9 : 1));
		U8(type);
		if (newId != 0) { U8(8); U64(newId); } else U8(0);
		if (oldId != 0) { U8(8); U64(oldId); } else U8(0);
	}

	public void LoginAck(uint version)
	{
		string name = "Microsoft SQL Server";
		U8(0xAD); U16(1 + 4 + 1 + name.Length * 2 + 4);
		U8(1);
		U8((int)(version >> 24)); U8((int)(version >> 16)); U8((int)(version >> 8)); U8((int)version);
		BVarchar(name);
		U8(15); U8(0); U8(0x07); U8(0xD0);
	}

	void Message(byte token, SqlError e)
	{
		string text = e.Message, serverName = Server.MachineInstance, proc = e.Procedure ?? "";
		U8(token);
		U16(4 + 1 + 1 + 2 + text.Length * 2 + 1 + serverName.Length * 2 + 1 + proc.Length * 2 + 4);
		U32(e.Number); U8(e.State); U8(e.Severity);
		UsVarchar(text); BVarchar(serverName); BVarchar(proc); U32(e.Line);
	}

	public void Error(SqlError e) { HasError = true; Message(0xAA, e); }
	public void Info(SqlError e) => Message(0xAB, e);

	public virtual void Done(int status, int command, long count, bool inProc, byte token = 0)
	{
		U8(token != 0 ? token : inProc ? 0xFF : 0xFD);
		U16(status); U16(command); U64(count);
	}

	public void ReturnStatus(int value) { U8(0x79); U32(value); }

	public virtual void ColumnMetadata(IList<ResultColumn> columns)
	{
		U8(0x81); U16(columns.Count);
		foreach (var c in columns)
		{
			// Every column goes out as nullable, with updatability unknown and user type 0,
			// whatever its table declares. SQL Server sets these flags per column, so a NOT NULL
			// column is marked as not nullable there.
			U32(0); U16(0x0001 | 0x0008);
			TypeInfo(c);
			BVarchar(c.Name);
		}
	}

	/// <summary>RETURNVALUE of an output parameter.</summary>
	public void ReturnValue(int ordinal, string name, SqlType type, object value)
	{
		var c = new ResultColumn { Name = name, Type = type, Plp = type.Length < 0 && type.Wire is WireType.Text or WireType.Binary };
		U8(0xAC); U16(ordinal); BVarchar(name); U8(1); U32(0); U16(0x0001);
		TypeInfo(c);
		Value(c, value);
	}

	void TypeInfo(ResultColumn c)
	{
		{
			var t = c.Type;
			switch (t.Wire)
			{
				case WireType.Int: U8(0x26); U8(t.FixedLength); break;
				case WireType.Bit: U8(0x68); U8(1); break;
				case WireType.Float: U8(0x6D); U8(8); break;
				case WireType.Money: U8(0x6E); U8(8); break;
				case WireType.DateTime: U8(0x6F); U8(8); break;
				case WireType.Decimal: U8(0x6A); U8(17); U8(t.Precision); U8(t.Scale); break;
				case WireType.Binary: U8(0xA5); U16(c.Plp ? 0xFFFF : 8000); break;
				case WireType.Guid: U8(0x24); U8(16); break;
				// Every type without its own case, varchar and char included, is described as
				// nvarchar of 8000 bytes (or max) with one fixed collation. Binary types are
				// always described as varbinary. SQL Server sends each column's own type, length
				// and collation.
				default: U8(0xE7); U16(c.Plp ? 0xFFFF : 8000); m.Write(Collation); break;
			}
		}
	}

	public virtual void Row(IList<ResultColumn> columns, object[] row)
	{
		U8(0xD1);
		for (int i = 0; i < columns.Count; i++) Value(columns[i], row[i]);
	}

	void Value(ResultColumn c, object v)
	{
		{
			switch (c.Type.Wire)
			{
				case WireType.Int:
					if (v == null) { U8(0); break; }
					long l = Values.ToLong(v);
					U8(c.Type.FixedLength);
					if (c.Type.FixedLength == 1) U8((int)l);
					else if (c.Type.FixedLength == 2) U16((int)l);
					else if (c.Type.FixedLength == 4) U32(l);
					else U64(l);
					break;
				case WireType.Bit:
					if (v == null) U8(0); else { U8(1); U8(Values.ToLong(v) != 0 ? 1 : 0); }
					break;
				case WireType.Float:
					if (v == null) U8(0); else { U8(8); m.Write(BitConverter.GetBytes(Values.ToDouble(v))); }
					break;
				case WireType.Money:
					if (v == null) U8(0);
					else
					{
						long money = (long)decimal.Round(Values.ToDecimal(v) * 10000m);
						U8(8); U32(money >> 32); U32(money & 0xFFFFFFFF);
					}
					break;
				case WireType.DateTime:
					{
						if (v == null) { U8(0); break; }
						DateTime d = Values.ToDateTime(v);
						int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
						uint ticks = (uint)Math.Round((d - d.Date).TotalMilliseconds * 0.3);
						U8(8); U32(days); U32(ticks);
						break;
					}
				case WireType.Decimal:
					{
						if (v == null) { U8(0); break; }
						decimal d = decimal.Round(Values.ToDecimal(v), c.Type.Scale);
						var scaled = new System.Numerics.BigInteger(d * Pow10(c.Type.Scale));
						U8(17); U8(scaled.Sign < 0 ? 0 : 1);
						var bytes = System.Numerics.BigInteger.Abs(scaled).ToByteArray(true, false);
						var buffer = new byte[16];
						Array.Copy(bytes, buffer, Math.Min(16, bytes.Length));
						m.Write(buffer);
						break;
					}
				case WireType.Guid:
					if (v == null) U8(0); else { U8(16); m.Write(Guid.Parse(Values.ToText(v)).ToByteArray()); }
					break;
				case WireType.Binary:
					{
						byte[] b = v == null ? null : v as byte[] ?? Encoding.UTF8.GetBytes(Values.ToText(v));
						Variable(b, c.Plp);
						break;
					}
				default:
					Variable(v == null ? null : Encoding.Unicode.GetBytes(Values.ToText(v)), c.Plp);
					break;
			}
		}
	}

	static decimal Pow10(int n) { decimal d = 1; for (int i = 0; i < n; i++) d *= 10; return d; }

	void Variable(byte[] b, bool plp)
	{
		if (plp)
		{
			if (b == null) { U64(-1); return; }
			U64(b.Length);
			if (b.Length > 0) { U32(b.Length); m.Write(b); }
			U32(0);
			return;
		}
		if (b == null) { U16(0xFFFF); return; }
		U16(b.Length); m.Write(b);
	}
}
