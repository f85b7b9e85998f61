// Stand-in for SQL Server: one TDS connection of System.Data.SqlClient, with its own SQLite
// connection and transaction.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net.Sockets;
using System.Numerics;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStub
{
    /// <summary>
    /// Serves one System.Data.SqlClient connection over TDS. Run reads each client message and
    /// answers prelogin, login, SQL batches, RPC calls, transaction requests and attention. It
    /// sends each reply in packets of at most 4096 bytes. Statements run through SqlRunner on this
    /// session's own SQLite connection, inside the one open transaction if there is one, and that
    /// transaction is rolled back when the connection ends.
    /// </summary>
    class TdsSession
    {
        const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
        const ushort DoneMore = 0x01, DoneError = 0x02, DoneCount = 0x10, DoneAttention = 0x20;
        const ushort CommandSelect = 0xC1, CommandInsert = 0xC3;
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        static readonly DateTime SqlEpoch = new DateTime(1900, 1, 1);

        readonly TcpClient client;
        readonly Stream stream;
        readonly SqliteConnection connection;
        SqliteTransaction transaction;
        long transactionId;
        byte packetId;

        public TdsSession(TcpClient client, string connectionString)
        {
            this.client = client;
            stream = client.GetStream();
            connection = new SqliteConnection(connectionString);
            connection.Open();
        }

        public void Run()
        {
            try
            {
                byte type, status;
                byte[] message;
                while ((message = ReadMessage(out type, out status)) != null)
                {
                    // On a reset-connection request this stub only rolls back an open transaction,
                    // unlike SQL Server, which resets the whole session state.
                    if ((status & 0x08) != 0) EndTransaction(false);
                    var reply = new BinaryWriter(new MemoryStream());
                    switch (type)
                    {
                        case 0x12: Prelogin(reply); break;
                        // Any login is accepted because the login message is never read, so user
                        // name, password and database are not checked, unlike SQL Server.
                        case 0x10: LoginAck(reply); break;
                        case 0x01: Batch(reply, message); break;
                        case 0x03: Rpc(reply, message); break;
                        case 0x0E: TransactionRequest(reply, message); break;
                        case 0x06: WriteDone(reply, Done, DoneAttention, 0, 0); break;
                    }
                    Send(((MemoryStream)reply.BaseStream).ToArray());
                }
            }
            catch (IOException) { }
            finally
            {
                EndTransaction(false);
                connection.Dispose();
                client.Close();
            }
        }

        byte[] ReadMessage(out byte type, out byte status)
        {
            var message = new MemoryStream();
            byte[] header = new byte[8];
            type = status = 0;
            bool first = true;
            do
            {
                if (!ReadExactly(header)) return null;
                if (first) { type = header[0]; status = header[1]; first = false; }
                byte[] payload = new byte[((header[2] << 8) | header[3]) - 8];
                if (!ReadExactly(payload)) return null;
                message.Write(payload, 0, payload.Length);
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        bool ReadExactly(byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
            {
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
            }
            return true;
        }

        void Send(byte[] data)
        {
            const int chunk = 4096 - 8;
            int offset = 0;
            do
            {
                int length = Math.Min(chunk, data.Length - offset);
                bool last = offset + length == data.Length;
                stream.Write(new byte[] { 0x04, (byte)(last ? 1 : 0), (byte)((length + 8) >> 8), (byte)(length + 8), 0, 0, packetId++, 0 }, 0, 8);
                stream.Write(data, offset, length);
                offset += length;
            } while (offset < data.Length);
        }

        static void Prelogin(BinaryWriter w)
        {
            // VERSION, ENCRYPTION = not supported, INSTOPT, THREADID (empty), MARS; offsets big-endian.
            byte[][] options = { new byte[] { 16, 0, 0, 0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 } };
            int offset = options.Length * 5 + 1;
            for (int i = 0; i < options.Length; i++)
            {
                w.Write((byte)i);
                w.Write(new byte[] { (byte)(offset >> 8), (byte)offset, 0, (byte)options[i].Length });
                offset += options[i].Length;
            }
            w.Write((byte)0xFF);
            foreach (byte[] option in options) w.Write(option);
        }

        static void LoginAck(BinaryWriter w)
        {
            w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7); w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
            const string program = "SQL Server stand-in";
            w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + program.Length * 2 + 4));
            w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 });
            WriteBVarChar(w, program);
            w.Write(new byte[] { 16, 0, 0, 0 });
            WriteDone(w, Done, 0, 0, 0);
        }

        static int SkipAllHeaders(byte[] message)
        {
            return BitConverter.ToInt32(message, 0);
        }

        void Batch(BinaryWriter w, byte[] message)
        {
            int start = SkipAllHeaders(message);
            string sql = Encoding.Unicode.GetString(message, start, message.Length - start);
            Execute(w, sql, null, Done);
        }

        void Rpc(BinaryWriter w, byte[] message)
        {
            var r = new BinaryReader(new MemoryStream(message));
            r.BaseStream.Position = SkipAllHeaders(message);
            ushort nameLength = r.ReadUInt16();
            // The procedure name or id is skipped and every call is run as sp_executesql, unlike
            // SQL Server, which runs the procedure that is named.
            if (nameLength == 0xFFFF) r.ReadUInt16(); else r.ReadBytes(nameLength * 2);
            r.ReadUInt16();
            // sp_executesql: the statement, the declaration, then the statement's parameters.
            var values = new List<KeyValuePair<string, object>>();
            while (r.BaseStream.Position < r.BaseStream.Length)
            {
                string name = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
                r.ReadByte();
                values.Add(new KeyValuePair<string, object>(name, ReadValue(r)));
            }
            var parameters = new List<SqliteParameter>();
            for (int i = 2; i < values.Count; i++) parameters.Add(new SqliteParameter(values[i].Key, SqlRunner.ToSqlite(values[i].Value)));
            Execute(w, (string)values[0].Value, parameters, DoneInProc);
        }

        void Execute(BinaryWriter w, string sql, List<SqliteParameter> parameters, byte doneToken)
        {
            List<ResultSet> results;
            int recordsAffected;
            try
            {
                results = SqlRunner.Run(connection, transaction, sql, parameters, out recordsAffected);
            }
            catch (Exception e)
            {
                WriteError(w, e.Message);
                if (doneToken == Done)
                {
                    WriteDone(w, Done, DoneError, 0, 0);
                }
                else
                {
                    WriteDone(w, DoneInProc, DoneMore | DoneError, 0, 0);
                    WriteDone(w, DoneProc, DoneError, 0, 0);
                }
                return;
            }
            foreach (ResultSet result in results)
            {
                WriteResultSet(w, result);
                WriteDone(w, doneToken, DoneMore | DoneCount, CommandSelect, result.Rows.Count);
            }
            ushort count = recordsAffected >= 0 ? DoneCount : (ushort)0;
            if (doneToken == Done)
            {
                WriteDone(w, Done, count, CommandInsert, Math.Max(recordsAffected, 0));
            }
            else
            {
                WriteDone(w, DoneInProc, (ushort)(DoneMore | count), CommandInsert, Math.Max(recordsAffected, 0));
                w.Write((byte)0x79); w.Write(0);
                WriteDone(w, DoneProc, 0, 0, 0);
            }
        }

        void TransactionRequest(BinaryWriter w, byte[] message)
        {
            // Only the request type is read, so an isolation level or transaction name given with
            // a begin request is ignored, unlike SQL Server.
            ushort request = BitConverter.ToUInt16(message, SkipAllHeaders(message));
            w.Write((byte)0xE3); w.Write((ushort)11);
            if (request == 5)
            {
                EndTransaction(false);
                transaction = connection.BeginTransaction();
                transactionId++;
                w.Write((byte)8); w.Write((byte)8); w.Write(transactionId); w.Write((byte)0);
            }
            else
            {
                // Every request other than begin (5) or commit (7), a savepoint request included,
                // rolls the whole transaction back and reports a rollback, while SQL Server would
                // set a savepoint.
                EndTransaction(request == 7);
                w.Write((byte)(request == 7 ? 9 : 10)); w.Write((byte)0); w.Write((byte)8); w.Write(transactionId);
            }
            WriteDone(w, Done, 0, 0, 0);
        }

        void EndTransaction(bool commit)
        {
            if (transaction == null) return;
            if (commit) transaction.Commit(); else transaction.Rollback();
            transaction.Dispose();
            transaction = null;
        }

        static object ReadValue(BinaryReader r)
        {
            byte type = r.ReadByte();
            int length;
            switch (type)
            {
                case 0x24: // uniqueidentifier
                    r.ReadByte();
                    length = r.ReadByte();
                    return length == 0 ? null : (object)new Guid(r.ReadBytes(16));
                case 0x26: // int
                case 0x68: // bit
                    r.ReadByte();
                    length = r.ReadByte();
                    if (length == 0) return null;
                    long integer = length == 1 ? r.ReadByte() : length == 2 ? r.ReadInt16() : length == 4 ? r.ReadInt32() : r.ReadInt64();
                    return integer;
                case 0x6A: // decimal
                case 0x6C: // numeric
                    r.ReadByte(); r.ReadByte();
                    byte scale = r.ReadByte();
                    length = r.ReadByte();
                    if (length == 0) return null;
                    bool positive = r.ReadByte() == 1;
                    var magnitude = new BigInteger(r.ReadBytes(length - 1), true);
                    decimal number = (decimal)magnitude / (decimal)BigInteger.Pow(10, scale);
                    return positive ? number : -number;
                case 0x6F: // datetime
                    r.ReadByte();
                    length = r.ReadByte();
                    if (length == 0) return null;
                    if (length == 4) return SqlEpoch.AddDays(r.ReadUInt16()).AddMinutes(r.ReadUInt16());
                    return SqlEpoch.AddDays(r.ReadInt32()).AddTicks(r.ReadUInt32() * TimeSpan.TicksPerSecond / 300);
                case 0x6D: // real, float
                    r.ReadByte();
                    length = r.ReadByte();
                    return length == 0 ? null : length == 4 ? r.ReadSingle() : (object)r.ReadDouble();
                case 0xE7: // nvarchar
                case 0xA5: // varbinary
                    bool text = type == 0xE7;
                    ushort maxLength = r.ReadUInt16();
                    if (text) r.ReadBytes(5);
                    byte[] bytes = maxLength == 0xFFFF ? ReadPlp(r) : ReadShortLength(r);
                    if (bytes == null || !text) return bytes;
                    return Encoding.Unicode.GetString(bytes);
                default:
                    // Only the types above are read, and any other parameter type throws here,
                    // while SQL Server accepts every TDS data type.
                    throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported by this stand-in");
            }
        }

        static byte[] ReadShortLength(BinaryReader r)
        {
            ushort length = r.ReadUInt16();
            return length == 0xFFFF ? null : r.ReadBytes(length);
        }

        static byte[] ReadPlp(BinaryReader r)
        {
            if (r.ReadUInt64() == ulong.MaxValue) return null;
            var data = new MemoryStream();
            for (int chunk; (chunk = r.ReadInt32()) != 0; ) data.Write(r.ReadBytes(chunk), 0, chunk);
            return data.ToArray();
        }

        static void WriteResultSet(BinaryWriter w, ResultSet result)
        {
            var scales = new byte[result.Kinds.Count];
            w.Write((byte)0x81); w.Write((ushort)result.Kinds.Count);
            for (int i = 0; i < result.Kinds.Count; i++)
            {
                w.Write(0); w.Write((ushort)0x0009);
                switch (result.Kinds[i])
                {
                    case ColumnKind.Guid: w.Write(new byte[] { 0x24, 16 }); break;
                    case ColumnKind.Int: w.Write(new byte[] { 0x26, 4 }); break;
                    case ColumnKind.BigInt: w.Write(new byte[] { 0x26, 8 }); break;
                    case ColumnKind.Bit: w.Write(new byte[] { 0x68, 1 }); break;
                    case ColumnKind.DateTime: w.Write(new byte[] { 0x6F, 8 }); break;
                    case ColumnKind.Float: w.Write(new byte[] { 0x6D, 8 }); break;
                    case ColumnKind.NVarChar: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
                    case ColumnKind.VarBinary: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                    case ColumnKind.Decimal:
                        // The scale is the largest that the column's values need.
                        foreach (object[] row in result.Rows)
                        {
                            if (!(row[i] is DBNull)) scales[i] = Math.Max(scales[i], (byte)((decimal.GetBits(ToDecimal(row[i]))[3] >> 16) & 0xFF));
                        }
                        w.Write(new byte[] { 0x6A, 17, 38, scales[i] });
                        break;
                }
                WriteBVarChar(w, result.Names[i]);
            }
            foreach (object[] row in result.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < row.Length; i++) WriteValue(w, result.Kinds[i], scales[i], row[i]);
            }
        }

        static decimal ToDecimal(object value)
        {
            return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
        }

        static void WriteValue(BinaryWriter w, ColumnKind kind, byte scale, object value)
        {
            if (value is DBNull)
            {
                if (kind == ColumnKind.NVarChar || kind == ColumnKind.VarBinary) w.Write(ulong.MaxValue); else w.Write((byte)0);
                return;
            }
            switch (kind)
            {
                case ColumnKind.Guid:
                    w.Write((byte)16);
                    w.Write((value as byte[]) ?? Guid.Parse((string)value).ToByteArray());
                    break;
                case ColumnKind.Int: w.Write((byte)4); w.Write(Convert.ToInt32(value, CultureInfo.InvariantCulture)); break;
                case ColumnKind.BigInt: w.Write((byte)8); w.Write(Convert.ToInt64(value, CultureInfo.InvariantCulture)); break;
                case ColumnKind.Bit: w.Write((byte)1); w.Write(Convert.ToBoolean(Convert.ToInt64(value, CultureInfo.InvariantCulture))); break;
                case ColumnKind.Float: w.Write((byte)8); w.Write(Convert.ToDouble(value, CultureInfo.InvariantCulture)); break;
                case ColumnKind.DateTime:
                    DateTime time = DateTime.Parse((string)value, CultureInfo.InvariantCulture);
                    w.Write((byte)8);
                    w.Write((time.Date - SqlEpoch).Days);
                    w.Write((uint)Math.Min(Math.Round(time.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond), 300 * 86400 - 1));
                    break;
                case ColumnKind.Decimal:
                    decimal number = ToDecimal(value);
                    int[] bits = decimal.GetBits(number);
                    var magnitude = ((new BigInteger((uint)bits[2]) << 64) | (new BigInteger((uint)bits[1]) << 32) | (uint)bits[0])
                        * BigInteger.Pow(10, scale - ((bits[3] >> 16) & 0xFF));
                    byte[] digits = new byte[16];
                    magnitude.ToByteArray(true).CopyTo(digits, 0);
                    w.Write((byte)17); w.Write((byte)(number < 0 ? 0 : 1)); w.Write(digits);
                    break;
                default:
                    byte[] bytes = kind == ColumnKind.NVarChar ? Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture)) : (byte[])value;
                    w.Write((ulong)bytes.Length);
                    if (bytes.Length > 0) { w.Write(bytes.Length); w.Write(bytes); }
                    w.Write(0);
                    break;
            }
        }

        static void WriteError(BinaryWriter w, string message)
        {
            const string server = "SQL Server stand-in";
            w.Write((byte)0xAA);
            w.Write((ushort)(4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4));
            // Every failure is reported as error 50000, state 1, class 16 with the exception's
            // message, where SQL Server gives each error its own number.
            w.Write(50000); w.Write((byte)1); w.Write((byte)16);
            w.Write((ushort)message.Length); w.Write(Encoding.Unicode.GetBytes(message));
            WriteBVarChar(w, server);
            WriteBVarChar(w, "");
            w.Write(1);
        }

        static void WriteDone(BinaryWriter w, byte token, ushort status, ushort command, long count)
        {
            w.Write(token); w.Write(status); w.Write(command); w.Write(count);
        }

        static void WriteBVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length); w.Write(Encoding.Unicode.GetBytes(text));
        }
    }
}
