// SQL Server stand-in, for this project's own runs and tests: no SQL Server can be had here.
// It listens on 127.0.0.1:1433 (what data source "." reaches) and speaks the part of TDS that
// System.Data.SqlClient uses: PRELOGIN, answered with encryption not supported so that no TLS is
// needed; LOGIN7, answered with LOGINACK whatever the login; SQL batches, answered with result sets
// (COLMETADATA, ROW, DONE), row counts, and an ERROR token when a statement fails. Each client
// connection has its own Session (Session.cs) on one SQLite database file.
// Usage: mono SqlServer.exe [script.sql ...] runs the scripts first, their batches split at GO lines.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;

namespace SqlServer
{
    class Program
    {
        const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, NText = 0x63;

        // Latin1_General_CI_AS
        static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        static string databaseFile;

        static void Main(string[] args)
        {
            // Each start uses a new, empty temporary file, so unlike SQL Server no data is kept
            // from one run to the next. Only what the script arguments create is there when
            // clients connect.
            databaseFile = Path.GetTempFileName();
            using (Session session = new Session(databaseFile))
                foreach (string script in args)
                    foreach (string batch in Regex.Split(File.ReadAllText(script), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                        if (batch.Trim().Length > 0)
                            session.Execute(batch);

            TcpListener listener = new TcpListener(IPAddress.Loopback, 1433);
            listener.Start();
            Console.WriteLine("SQL Server stand-in listening on 127.0.0.1:1433");
            while (true)
            {
                TcpClient client = listener.AcceptTcpClient();
                new Thread(() => Serve(client)) { IsBackground = true }.Start();
            }
        }

        static void Serve(TcpClient client)
        {
            int packetSize = 4096;
            using (client)
            using (NetworkStream stream = client.GetStream())
            using (Session session = new Session(databaseFile))
            {
                try
                {
                    byte type;
                    byte[] message;
                    while ((message = ReadMessage(stream, out type)) != null)
                    {
                        MemoryStream tokens = new MemoryStream();
                        BinaryWriter w = new BinaryWriter(tokens);
                        switch (type)
                        {
                            case 0x12:
                                PreLogin(w);
                                break;
                            case 0x10:
                                packetSize = Login(message, w);
                                break;
                            case 0x01:
                                Batch(session, message, w);
                                break;
                            case 0x06: // attention: nothing runs in the background, so nothing to cancel
                                Done(w, 0x20, 0, -1);
                                break;
                            default:
                                Error(w, "The SQL Server stand-in does not take TDS messages of type " + type + ".");
                                Done(w, 0x02, 0, -1);
                                break;
                        }
                        WritePackets(stream, tokens.ToArray(), packetSize);
                    }
                }
                catch (IOException)
                {
                }
            }
        }

        static byte[] ReadMessage(Stream stream, out byte type)
        {
            MemoryStream message = new MemoryStream();
            byte[] header = new byte[8];
            do
            {
                if (!ReadFully(stream, header))
                {
                    type = 0;
                    return null;
                }
                byte[] body = new byte[(header[2] << 8 | header[3]) - 8];
                if (!ReadFully(stream, body))
                {
                    type = 0;
                    return null;
                }
                message.Write(body, 0, body.Length);
                type = header[0];
            } while ((header[1] & 0x01) == 0);
            return message.ToArray();
        }

        static bool ReadFully(Stream stream, byte[] buffer)
        {
            for (int read = 0, n; read < buffer.Length; read += n)
                if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0)
                    return false;
            return true;
        }

        static void WritePackets(Stream stream, byte[] data, int packetSize)
        {
            int offset = 0;
            byte id = 1;
            do
            {
                int n = Math.Min(packetSize - 8, data.Length - offset);
                byte[] packet = new byte[n + 8];
                packet[0] = 0x04;
                packet[1] = (byte)(offset + n == data.Length ? 0x01 : 0x00);
                packet[2] = (byte)((n + 8) >> 8);
                packet[3] = (byte)(n + 8);
                packet[6] = id++;
                Buffer.BlockCopy(data, offset, packet, 8, n);
                stream.Write(packet, 0, packet.Length);
                offset += n;
            } while (offset < data.Length);
        }

        static void PreLogin(BinaryWriter w)
        {
            // VERSION, ENCRYPTION (2: not supported), INSTOPT, MARS, then the terminator and the data.
            byte[] options = { 0, 6, 1, 1, 2, 1, 4, 1 };
            int offset = options.Length / 2 * 5 + 1;
            for (int i = 0; i < options.Length; i += 2)
            {
                w.Write(options[i]);
                w.Write((byte)(offset >> 8));
                w.Write((byte)offset);
                w.Write((byte)0);
                w.Write(options[i + 1]);
                offset += options[i + 1];
            }
            w.Write((byte)0xFF);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0, 0, 0, 2, 0, 0 });
        }

        static int Login(byte[] login, BinaryWriter w)
        {
            int packetSize = BitConverter.ToInt32(login, 8);
            if (packetSize < 512)
                packetSize = 4096;
            string database = Encoding.Unicode.GetString(login, BitConverter.ToUInt16(login, 68), 2 * BitConverter.ToUInt16(login, 70));
            // The database named in the login is reported as the current one without any check. A
            // login to a database that does not exist therefore succeeds here, where SQL Server
            // refuses it.
            EnvChange(w, 1, database, "master");
            EnvChange(w, 4, packetSize.ToString(CultureInfo.InvariantCulture), "4096");
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + Collation.Length));
            w.Write((byte)7);
            w.Write((byte)Collation.Length);
            w.Write(Collation);
            w.Write((byte)0);

            string program = "SQL Server stand-in";
            w.Write((byte)0xAD);
            w.Write((ushort)(10 + 2 * program.Length));
            w.Write((byte)1);
            w.Write(new byte[] { 0x74, 0, 0, 4 });
            BVarChar(w, program);
            w.Write(new byte[] { 15, 0, 0x07, 0xD0 });
            Done(w, 0, 0, -1);
            return packetSize;
        }

        static void Batch(Session session, byte[] message, BinaryWriter w)
        {
            int headers = BitConverter.ToInt32(message, 0);
            List<Result> results;
            try
            {
                results = session.Execute(Encoding.Unicode.GetString(message, headers, message.Length - headers));
            }
            catch (Exception e)
            {
                Error(w, e.Message);
                Done(w, 0x02, 0, -1);
                return;
            }
            if (results.Count == 0)
                Done(w, 0, 0, -1);
            for (int r = 0; r < results.Count; r++)
            {
                Result result = results[r];
                if (result.Columns != null)
                    Rows(w, result);
                int status = (r < results.Count - 1 ? 0x01 : 0) | (result.Count >= 0 ? 0x10 : 0);
                Done(w, status, result.Columns != null ? 0xC1 : 0, result.Count);
            }
        }

        static void Rows(BinaryWriter w, Result result)
        {
            byte[] types = new byte[result.Columns.Length];
            w.Write((byte)0x81);
            w.Write((ushort)types.Length);
            for (int i = 0; i < types.Length; i++)
            {
                types[i] = ColumnType(result, i);
                w.Write(0);
                w.Write((ushort)0x0001);
                w.Write(types[i]);
                if (types[i] == NText)
                {
                    w.Write(int.MaxValue);
                    w.Write(Collation);
                    w.Write((byte)1);
                    w.Write((ushort)result.Columns[i].Length);
                    w.Write(Encoding.Unicode.GetBytes(result.Columns[i]));
                }
                else
                    w.Write((byte)(types[i] == BitN ? 1 : 8));
                BVarChar(w, result.Columns[i]);
            }
            foreach (object[] row in result.Rows)
            {
                w.Write((byte)0xD1);
                for (int i = 0; i < types.Length; i++)
                {
                    object v = row[i];
                    if (v is DBNull)
                        w.Write((byte)0);
                    else if (types[i] == BitN)
                    {
                        w.Write((byte)1);
                        w.Write((bool)v);
                    }
                    else if (types[i] == IntN)
                    {
                        // Integers of any size go out as 8-byte values. A client therefore sees
                        // every whole-number column as BIGINT, even where SQL Server would send
                        // INT.
                        w.Write((byte)8);
                        w.Write(Convert.ToInt64(v, CultureInfo.InvariantCulture));
                    }
                    else if (types[i] == FltN)
                    {
                        w.Write((byte)8);
                        w.Write(Convert.ToDouble(v, CultureInfo.InvariantCulture));
                    }
                    else
                    {
                        // Dates are sent as text in this format, not as a date type. A client
                        // reads such a column as a string, where SQL Server would give a DateTime.
                        string text = v is DateTime ? ((DateTime)v).ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);
                        w.Write((byte)16);
                        w.Write(new byte[16 + 8]);
                        w.Write(2 * text.Length);
                        w.Write(Encoding.Unicode.GetBytes(text));
                    }
                }
            }
        }

        /// <summary>
        /// SQLite types each value, not each column: a column is BIT, BIGINT or FLOAT when every value in
        /// it is one, and NTEXT otherwise.
        /// </summary>
        static byte ColumnType(Result result, int i)
        {
            byte type = 0;
            foreach (object[] row in result.Rows)
            {
                object v = row[i];
                if (v is DBNull)
                    continue;
                TypeCode code = Type.GetTypeCode(v.GetType());
                byte t = code == TypeCode.Boolean ? BitN
                    : code >= TypeCode.SByte && code <= TypeCode.UInt64 ? IntN
                    : code >= TypeCode.Single && code <= TypeCode.Decimal ? FltN
                    : NText;
                if (type == 0 || type == t)
                    type = t;
                else
                    type = (type == IntN || type == FltN) && (t == IntN || t == FltN) ? FltN : NText;
            }
            // A column with no rows, or with only NULLs, is sent as NTEXT, where SQL Server would
            // send the type the column was declared with.
            return type == 0 ? NText : type;
        }

        static void EnvChange(BinaryWriter w, byte type, string newValue, string oldValue)
        {
            w.Write((byte)0xE3);
            w.Write((ushort)(3 + 2 * (newValue.Length + oldValue.Length)));
            w.Write(type);
            BVarChar(w, newValue);
            BVarChar(w, oldValue);
        }

        static void Error(BinaryWriter w, string message)
        {
            string server = "SqlServerStandIn";
            w.Write((byte)0xAA);
            w.Write((ushort)(14 + 2 * (message.Length + server.Length)));
            w.Write(50000);
            w.Write((byte)1);
            w.Write((byte)16);
            w.Write((ushort)message.Length);
            w.Write(Encoding.Unicode.GetBytes(message));
            BVarChar(w, server);
            BVarChar(w, "");
            w.Write(1);
        }

        static void Done(BinaryWriter w, int status, int command, int count)
        {
            w.Write((byte)0xFD);
            w.Write((ushort)status);
            w.Write((ushort)command);
            w.Write((long)Math.Max(count, 0));
        }

        static void BVarChar(BinaryWriter w, string text)
        {
            w.Write((byte)text.Length);
            w.Write(Encoding.Unicode.GetBytes(text));
        }
    }
}
