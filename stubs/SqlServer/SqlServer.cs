// A stand-in for SQL Server: speaks the part of TDS that System.Data.SqlClient uses, on this
// machine, and runs the statements on one SQLite database file. It serves that one database,
// whatever name a statement gives it.
// Usage: SqlServer.exe <database file> [port]; a new file is created from schema.sql beside the .exe.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Mono.Data.Sqlite;

namespace SqlServer
{
    static class Program
    {
        const int PacketSize = 4096;
        // Latin1_General_CI_AS, sent wherever TDS needs a collation.
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        // PRELOGIN answer: VERSION, ENCRYPTION (2: not supported, so nothing is encrypted), INSTOPT and MARS.
        static readonly byte[] Prelogin = { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF, 12, 0, 0, 0, 0, 0, 2, 0, 0 };
        static SqliteConnection db;

        static void Main(string[] args)
        {
            string file = Path.GetFullPath(args[0]);
            int port = args.Length > 1 ? int.Parse(args[1]) : 1433;
            bool create = !File.Exists(file);
            db = new SqliteConnection("Data Source=" + file);
            db.Open();
            if (create)
                Run(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "schema.sql")), null);
            Listen(IPAddress.Loopback, port);
            try { Listen(IPAddress.IPv6Loopback, port); } catch (SocketException) { }
            Console.WriteLine("listening on port " + port);
        }

        static void Listen(IPAddress address, int port)
        {
            var listener = new TcpListener(address, port);
            listener.Start();
            new Thread(() =>
            {
                while (true)
                {
                    var client = listener.AcceptTcpClient();
                    new Thread(() => Serve(client)).Start();
                }
            }).Start();
        }

        static void Serve(TcpClient client)
        {
            using (client)
            {
                try
                {
                    var stream = client.GetStream();
                    byte type;
                    byte[] message;
                    while ((message = Receive(stream, out type)) != null)
                    {
                        var reply = new MemoryStream();
                        var w = new BinaryWriter(reply);
                        if (type == 18)
                            w.Write(Prelogin);
                        else if (type == 16)
                            Login(message, w);
                        else if (type == 6)
                            Done(w, 0x20, 0, 0);
                        else
                            Execute(type, message, w, reply);
                        Send(stream, reply.ToArray());
                    }
                }
                catch (Exception e)
                {
                    if (!(e is IOException))
                        Console.Error.WriteLine(e);
                }
            }
        }

        // One message, joined from its packets up to the one marked end of message; null when the client has gone.
        static byte[] Receive(Stream stream, out byte type)
        {
            var message = new MemoryStream();
            var header = new byte[8];
            type = 0;
            do
            {
                if (!ReadFully(stream, header))
                    return null;
                type = header[0];
                var body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, body))
                    return null;
                message.Write(body, 0, body.Length);
            } while ((header[1] & 1) == 0);
            return message.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer)
        {
            for (int n, offset = 0; offset < buffer.Length; offset += n)
                if ((n = stream.Read(buffer, offset, buffer.Length - offset)) == 0)
                    return false;
            return true;
        }

        static void Send(Stream stream, byte[] data)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(PacketSize - 8, data.Length - offset);
                var packet = new byte[n + 8];
                packet[0] = 4;
                packet[1] = (byte)(offset + n == data.Length ? 1 : 0);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = id++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
        }

        // Any login is accepted; the answer names the database the client asked for.
        static void Login(byte[] login, BinaryWriter w)
        {
            int offset = BitConverter.ToUInt16(login, 68), length = BitConverter.ToUInt16(login, 70);
            string database = length > 0 ? Encoding.Unicode.GetString(login, offset, length * 2) : "master";
            EnvChange(w, 1, BVarChar(database), BVarChar("master"));
            var collation = new byte[6];
            collation[0] = 5;
            Collation.CopyTo(collation, 1);
            EnvChange(w, 7, collation, new byte[1]);
            // The packet size is always reported as 4096, whatever size the login asked for, and
            // replies are cut to that size. SQL Server instead agrees to the size the client
            // requests.
            EnvChange(w, 4, BVarChar(PacketSize.ToString()), BVarChar(PacketSize.ToString()));
            byte[] name = BVarChar("SqlServer");
            w.Write((byte)0xAD);
            w.Write((ushort)(1 + 4 + name.Length + 4));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0, 0, 4 });
            w.Write(name);
            w.Write(new byte[] { 12, 0, 0, 0 });
            Done(w, 0, 0, 0);
        }

        static void EnvChange(BinaryWriter w, byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type);
            w.Write(newValue);
            w.Write(oldValue);
        }

        static byte[] BVarChar(string s)
        {
            var bytes = new byte[1 + s.Length * 2];
            bytes[0] = (byte)s.Length;
            Encoding.Unicode.GetBytes(s, 0, s.Length, bytes, 1);
            return bytes;
        }

        static void Done(BinaryWriter w, ushort status, ushort command, long count)
        {
            w.Write((byte)0xFD);
            w.Write(status);
            w.Write(command);
            w.Write(count);
        }

        // A SQL batch, or an RPC call of sp_executesql; a failure is answered with an ERROR token.
        static void Execute(byte type, byte[] message, BinaryWriter w, MemoryStream reply)
        {
            try
            {
                var r = new BinaryReader(new MemoryStream(message), Encoding.Unicode);
                r.ReadBytes(r.ReadInt32() - 4);
                string sql, name;
                var parameters = new Dictionary<string, object>();
                if (type == 1)
                    sql = Encoding.Unicode.GetString(r.ReadBytes(message.Length));
                else if (type == 3)
                {
                    int length = r.ReadUInt16();
                    string procedure = length == 0xFFFF ? (r.ReadUInt16() == 10 ? "sp_executesql" : "") : new string(r.ReadChars(length));
                    if (procedure != "sp_executesql")
                        throw new NotSupportedException("Only sp_executesql can be called.");
                    r.ReadUInt16();
                    sql = (string)ReadParameter(r, out name);
                    ReadParameter(r, out name);
                    while (r.BaseStream.Position < message.Length)
                    {
                        object value = ReadParameter(r, out name);
                        parameters[name] = value;
                    }
                }
                else
                    throw new NotSupportedException("TDS message type " + type + " is not supported.");
                // One lock on the single SQLite connection makes the statements of every client
                // run one at a time, whereas SQL Server runs its sessions side by side.
                lock (db)
                    Query(sql, parameters, w);
            }
            catch (Exception e)
            {
                reply.SetLength(0);
                string text = e.Message;
                byte[] server = BVarChar("SqlServer");
                w.Write((byte)0xAA);
                w.Write((ushort)(4 + 1 + 1 + 2 + text.Length * 2 + server.Length + 1 + 4));
                w.Write(50000);
                w.Write((byte)1);
                w.Write((byte)16);
                w.Write((ushort)text.Length);
                w.Write(Encoding.Unicode.GetBytes(text));
                w.Write(server);
                w.Write((byte)0);
                w.Write(1);
                Done(w, 2, 0, 0);
            }
        }

        // The parameter types the client sends: INTN, NVARCHAR and VARBINARY, long ones as PLP.
        static object ReadParameter(BinaryReader r, out string name)
        {
            name = new string(r.ReadChars(r.ReadByte()));
            r.ReadByte();
            byte type = r.ReadByte();
            if (type == 0x26)
            {
                r.ReadByte();
                switch (r.ReadByte())
                {
                    case 0: return DBNull.Value;
                    case 1: return r.ReadByte();
                    case 2: return r.ReadInt16();
                    case 4: return r.ReadInt32();
                    default: return r.ReadInt64();
                }
            }
            if (type != 0xE7 && type != 0xA5)
                throw new NotSupportedException("Parameter type 0x" + type.ToString("X2") + " is not supported.");
            bool plp = r.ReadUInt16() == 0xFFFF;
            if (type == 0xE7)
                r.ReadBytes(5);
            byte[] data;
            if (plp)
            {
                if (r.ReadUInt64() == ulong.MaxValue)
                    return DBNull.Value;
                var chunks = new MemoryStream();
                for (int n; (n = r.ReadInt32()) > 0; )
                    chunks.Write(r.ReadBytes(n), 0, n);
                data = chunks.ToArray();
            }
            else
            {
                int n = r.ReadUInt16();
                if (n == 0xFFFF)
                    return DBNull.Value;
                data = r.ReadBytes(n);
            }
            return type == 0xE7 ? (object)Encoding.Unicode.GetString(data) : data;
        }

        static void Query(string sql, Dictionary<string, object> parameters, BinaryWriter w)
        {
            var options = RegexOptions.IgnoreCase | RegexOptions.Singleline;
            Match m;
            // ALTER DATABASE is accepted and changes nothing, whereas SQL Server applies the
            // change.
            if (Regex.IsMatch(sql, @"^\s*ALTER\s+DATABASE\b", options))
                sql = null;
            else if ((m = Regex.Match(sql, @"^\s*BACKUP\s+DATABASE\b.*?\bTO\s+DISK\s*=\s*(@\w+)", options)).Success)
            {
                // An existing backup file is deleted and written anew, while SQL Server by default
                // appends a new backup set to the file.
                File.Delete((string)parameters[m.Groups[1].Value]);
                sql = "VACUUM INTO " + m.Groups[1].Value;
            }
            else if ((m = Regex.Match(sql, @"^\s*RESTORE\s+DATABASE\b.*?\bFROM\s+DISK\s*=\s*(@\w+)", options)).Success)
            {
                // SQL Server's restore replaces the whole database. Here only the rows of tables
                // that exist in this database are replaced, the schema stays as it is, and a table
                // missing from the backup makes the whole restore fail and roll back.
                Restore(m.Groups[1].Value, parameters);
                sql = null;
            }
            else
                // SQLite joins strings with ||: a + beside a string literal becomes ||.
                sql = Regex.Replace(sql, @"('(?:[^']|'')*')|(\[[^\]]*\])|\+(?=\s*')|(?<='\s*)\+",
                    s => s.Groups[1].Success || s.Groups[2].Success ? s.Value : "||");
            // A + between two string columns or parameters is left as it is, so SQLite adds them
            // as numbers, where SQL Server would join them as strings.
            if (sql == null)
            {
                Done(w, 0, 0, 0);
                return;
            }
            using (var command = Command(sql, parameters))
            using (var reader = command.ExecuteReader())
            {
                do
                {
                    if (reader.FieldCount > 0)
                        Results(reader, w);
                } while (reader.NextResult());
                reader.Close();
                int count = reader.RecordsAffected;
                Done(w, (ushort)(count >= 0 ? 0x10 : 0), 0, Math.Max(count, 0));
            }
        }

        // Every table's rows are replaced by the backup's in one transaction, so a file that is not
        // such a database leaves the database as it was.
        static void Restore(string parameter, Dictionary<string, object> parameters)
        {
            if (!File.Exists((string)parameters[parameter]))
                throw new FileNotFoundException("Cannot open backup device '" + parameters[parameter] + "'.");
            Run("ATTACH DATABASE " + parameter + " AS bak", parameters);
            try
            {
                var tables = new List<string>();
                using (var command = Command("SELECT name FROM main.sqlite_master WHERE type='table'", null))
                using (var reader = command.ExecuteReader())
                    while (reader.Read())
                        tables.Add(reader.GetString(0));
                Run("BEGIN", null);
                try
                {
                    foreach (string table in tables)
                        Run("DELETE FROM main.[" + table + "]; INSERT INTO main.[" + table + "] SELECT * FROM bak.[" + table + "]", null);
                    Run("COMMIT", null);
                }
                catch
                {
                    Run("ROLLBACK", null);
                    throw;
                }
            }
            finally
            {
                Run("DETACH DATABASE bak", null);
            }
        }

        static SqliteCommand Command(string sql, Dictionary<string, object> parameters)
        {
            var command = new SqliteCommand(sql, db);
            if (parameters != null)
                foreach (var parameter in parameters)
                    command.Parameters.AddWithValue(parameter.Key, parameter.Value);
            return command;
        }

        static void Run(string sql, Dictionary<string, object> parameters)
        {
            using (var command = Command(sql, parameters))
                command.ExecuteNonQuery();
        }

        // COLMETADATA and ROW tokens. A column's type is that of its values (a column of one
        // type per row), else the one its declaration maps to; text and blobs go as PLP (MAX) types.
        static void Results(SqliteDataReader reader, BinaryWriter w)
        {
            int count = reader.FieldCount;
            var rows = new List<object[]>();
            while (reader.Read())
            {
                var row = new object[count];
                reader.GetValues(row);
                rows.Add(row);
            }
            var types = new Type[count];
            w.Write((byte)0x81);
            w.Write((ushort)count);
            for (int i = 0; i < count; i++)
            {
                foreach (var row in rows)
                    if (row[i] != DBNull.Value)
                        types[i] = types[i] == null || types[i] == row[i].GetType() ? row[i].GetType() : typeof(string);
                types[i] = types[i] ?? reader.GetFieldType(i);
                w.Write(0);
                w.Write((ushort)1);
                int size = Size(types[i]);
                if (size > 0)
                    w.Write(new byte[] { (byte)(types[i] == typeof(double) ? 0x6D : 0x26), (byte)size });
                else
                {
                    w.Write((byte)(types[i] == typeof(byte[]) ? 0xA5 : 0xE7));
                    w.Write((ushort)0xFFFF);
                    if (types[i] != typeof(byte[]))
                        w.Write(Collation);
                }
                w.Write(BVarChar(reader.GetName(i)));
            }
            foreach (var row in rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < count; i++)
                {
                    object value = row[i];
                    int size = Size(types[i]);
                    if (size > 0)
                    {
                        w.Write((byte)(value == DBNull.Value ? 0 : size));
                        if (value == DBNull.Value) continue;
                        if (size == 2) w.Write(Convert.ToInt16(value));
                        else if (size == 4) w.Write(Convert.ToInt32(value));
                        else if (types[i] == typeof(double)) w.Write(Convert.ToDouble(value));
                        else w.Write(Convert.ToInt64(value));
                    }
                    else if (value == DBNull.Value)
                        w.Write(ulong.MaxValue);
                    else
                    {
                        byte[] data = value as byte[] ?? Encoding.Unicode.GetBytes(Convert.ToString(value, CultureInfo.InvariantCulture));
                        w.Write((ulong)data.Length);
                        if (data.Length > 0)
                        {
                            w.Write(data.Length);
                            w.Write(data);
                        }
                        w.Write(0);
                    }
                }
            }
            Done(w, 0x11, 0xC1, rows.Count);
        }

        // The byte size of a fixed-size column type (INTN, FLTN); 0 for the PLP types.
        static int Size(Type type)
        {
            return type == typeof(short) ? 2 : type == typeof(int) ? 4 : type == typeof(long) || type == typeof(double) ? 8 : 0;
        }
    }
}
