// SUSTITUTO DE SQL SERVER (stand-in, no es SQL Server): escucha en loopback y habla el TDS
// suficiente para el SqlClient de Mono (PRELOGIN sin cifrado, LOGIN7 sin revisar contraseñas,
// SQLBatch y RPC sp_executesql). Cada sentencia se pasa a PostgreSQL por Npgsql, con los
// parámetros como parámetros de Npgsql, y se regresa lo que PostgreSQL contestó: columnas,
// renglones (como texto NVARCHAR), NULLs, renglones afectados y errores como ERROR de TDS.
//
// Uso: dotnet SustitutoSqlServer.dll [puerto=1433] [cadena de Npgsql]
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using Npgsql;

/// <summary>
/// Accepts loopback TCP connections, giving each client a background thread and its own PostgreSQL
/// connection, and reads whole TDS messages by joining packets until the one marked last. PRELOGIN
/// and LOGIN7 get fixed answers. A SQLBatch, or an RPC call to sp_executesql, runs on PostgreSQL,
/// and the result is sent back as column, row and DONE tokens. Npgsql errors, unsupported requests
/// and invalid operations become a TDS ERROR token, and an I/O error quietly ends the session. Each
/// answer is built in memory first, then split into packets of at most 4096 bytes.
/// </summary>
static class Program
{
    const int TAM_PAQUETE = 4096;
    static readonly byte[] COLACION = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    static string CADENA_PG;

    static void Main(string[] args)
    {
        int puerto = args.Length > 0 ? int.Parse(args[0]) : 1433;
        CADENA_PG = new NpgsqlConnectionStringBuilder(args.Length > 1 ? args[1] : "Host=127.0.0.1;Database=escolar;Username=postgres") { SearchPath = "dbo,public" }.ConnectionString;
        PreparaPuente();

        TcpListener escucha = new TcpListener(IPAddress.Loopback, puerto);
        escucha.Start();
        Console.WriteLine("Escuchando en 127.0.0.1," + puerto);
        while (true)
        {
            TcpClient cliente = escucha.AcceptTcpClient();
            new Thread(() => Atiende(cliente)) { IsBackground = true }.Start();
        }
    }

    // Lo que T-SQL tiene y PostgreSQL no: el + de cadenas y ISNULL (el esquema dbo lo crea el script de inicio)
    static void PreparaPuente()
    {
        using NpgsqlConnection con = new NpgsqlConnection(CADENA_PG);
        con.Open();
        new NpgsqlCommand(
            "DO $$ BEGIN " +
            "IF NOT EXISTS (SELECT 1 FROM pg_operator WHERE oprname = '+' AND oprleft = 'text'::regtype AND oprright = 'text'::regtype) THEN " +
            "CREATE OPERATOR dbo.+ (LEFTARG = text, RIGHTARG = text, FUNCTION = textcat); END IF; END $$; " +
            "CREATE OR REPLACE FUNCTION dbo.isnull(anyelement, anyelement) RETURNS anyelement AS 'SELECT coalesce($1, $2)' LANGUAGE sql IMMUTABLE;", con).ExecuteNonQuery();
    }

    static void Atiende(TcpClient cliente)
    {
        using (cliente)
        using (NetworkStream red = cliente.GetStream())
        using (NpgsqlConnection pg = new NpgsqlConnection(CADENA_PG))
        {
            try
            {
                pg.Open();
                while (true)
                {
                    byte tipo;
                    byte[] mensaje = LeeMensaje(red, out tipo);
                    if (mensaje == null) return;
                    MemoryStream respuesta = new MemoryStream();
                    BinaryWriter w = new BinaryWriter(respuesta, Encoding.Unicode);
                    if (tipo == 0x12) EscribePrelogin(w);
                    else if (tipo == 0x10) EscribeLogin(w);
                    else if (tipo == 0x06) EscribeDone(w, 0x0020, 0);
                    else if (tipo == 0x01 || tipo == 0x03)
                    {
                        try
                        {
                            var parametros = new List<KeyValuePair<string, object>>();
                            string sql = tipo == 0x01 ? LeeBatch(mensaje) : LeeRpc(mensaje, parametros);
                            Ejecuta(pg, sql, parametros, w);
                        }
                        catch (Exception ex) when (ex is NpgsqlException || ex is NotSupportedException || ex is InvalidOperationException)
                        {
                            EscribeError(w, ex is PostgresException pex ? pex.MessageText : ex.Message);
                        }
                    }
                    else EscribeError(w, "Tipo de paquete TDS no soportado: 0x" + tipo.ToString("X2"));
                    EnviaMensaje(red, respuesta.ToArray());
                }
            }
            catch (IOException) { }
            catch (Exception ex) { Console.Error.WriteLine(ex); }
        }
    }

    /*************************************************************************
     * Paquetes TDS: encabezado de 8 bytes; el bit 0x01 del estado marca el último
     *************************************************************************/
    static byte[] LeeMensaje(Stream red, out byte tipo)
    {
        MemoryStream mensaje = new MemoryStream();
        byte[] encabezado = new byte[8];
        tipo = 0;
        while (true)
        {
            if (!LeeCompleto(red, encabezado, 8)) return null;
            tipo = encabezado[0];
            int largo = (encabezado[2] << 8) | encabezado[3];
            byte[] datos = new byte[largo - 8];
            if (!LeeCompleto(red, datos, datos.Length)) return null;
            mensaje.Write(datos, 0, datos.Length);
            if ((encabezado[1] & 0x01) != 0) return mensaje.ToArray();
        }
    }

    static bool LeeCompleto(Stream red, byte[] buffer, int cuantos)
    {
        for (int leidos = 0; leidos < cuantos;)
        {
            int n = red.Read(buffer, leidos, cuantos - leidos);
            if (n == 0) return false;
            leidos += n;
        }
        return true;
    }

    static void EnviaMensaje(Stream red, byte[] datos)
    {
        byte numero = 1;
        int posicion = 0;
        do
        {
            int cuantos = Math.Min(TAM_PAQUETE - 8, datos.Length - posicion);
            bool ultimo = posicion + cuantos == datos.Length;
            int largo = cuantos + 8;
            // Response packets always carry session id 0 in the header, where SQL Server puts the
            // session's SPID.
            red.Write(new byte[] { 0x04, (byte)(ultimo ? 1 : 0), (byte)(largo >> 8), (byte)largo, 0, 0, numero++, 0 }, 0, 8);
            red.Write(datos, posicion, cuantos);
            posicion += cuantos;
        } while (posicion < datos.Length);
        red.Flush();
    }

    /*************************************************************************
     * PRELOGIN y LOGIN7
     *************************************************************************/
    static void EscribePrelogin(BinaryWriter w)
    {
        // VERSION (6 bytes), ENCRYPTION = NOT_SUP, INSTOPT, THREADID vacío, MARS = 0
        byte[] opciones = { 0x00, 0x01, 0x02, 0x03, 0x04 };
        int[] largos = { 6, 1, 1, 0, 1 };
        int desplazamiento = opciones.Length * 5 + 1;
        for (int i = 0; i < opciones.Length; i++)
        {
            w.Write(opciones[i]);
            w.Write(new byte[] { (byte)(desplazamiento >> 8), (byte)desplazamiento, 0, (byte)largos[i] });
            desplazamiento += largos[i];
        }
        w.Write((byte)0xFF);
        w.Write(new byte[] { 16, 0, 0x10, 0x00, 0, 0 });
        w.Write(new byte[] { 0x02, 0x00, 0x00 });
    }

    static void EscribeLogin(BinaryWriter w)
    {
        // The database is always reported as escolar and the packet size as 4096, whatever the
        // login asked for, and the collation is fixed; SQL Server switches to the requested
        // database and accepts the packet size the client requests within its limits.
        EscribeEnvChange(w, 1, Encoding.Unicode.GetBytes("escolar"), Encoding.Unicode.GetBytes("master"), true);
        EscribeEnvChange(w, 7, COLACION, new byte[0], false);
        EscribeEnvChange(w, 4, Encoding.Unicode.GetBytes(TAM_PAQUETE.ToString()), Encoding.Unicode.GetBytes(TAM_PAQUETE.ToString()), true);

        // LOGINACK: interfaz SQL, TDS 7.4 (en orden de red), nombre y versión del programa
        byte[] programa = Encoding.Unicode.GetBytes("SustitutoSqlServer");
        w.Write((byte)0xAD);
        w.Write((ushort)(1 + 4 + 1 + programa.Length + 4));
        w.Write((byte)1);
        w.Write(new byte[] { 0x74, 0x00, 0x00, 0x04 });
        w.Write((byte)(programa.Length / 2));
        w.Write(programa);
        w.Write(new byte[] { 16, 0, 0x10, 0x00 });
        EscribeDone(w, 0, 0);
    }

    static void EscribeEnvChange(BinaryWriter w, byte tipo, byte[] nuevo, byte[] anterior, bool texto)
    {
        w.Write((byte)0xE3);
        w.Write((ushort)(3 + nuevo.Length + anterior.Length));
        w.Write(tipo);
        w.Write((byte)(texto ? nuevo.Length / 2 : nuevo.Length));
        w.Write(nuevo);
        w.Write((byte)(texto ? anterior.Length / 2 : anterior.Length));
        w.Write(anterior);
    }

    /*************************************************************************
     * SQLBatch y RPC: ambos empiezan con ALL_HEADERS (su largo total en 4 bytes)
     *************************************************************************/
    static string LeeBatch(byte[] mensaje)
    {
        int inicio = BitConverter.ToInt32(mensaje, 0);
        return Encoding.Unicode.GetString(mensaje, inicio, mensaje.Length - inicio);
    }

    static string LeeRpc(byte[] mensaje, List<KeyValuePair<string, object>> parametros)
    {
        BinaryReader r = new BinaryReader(new MemoryStream(mensaje), Encoding.Unicode);
        r.ReadBytes(r.ReadInt32() - 4);
        ushort nombre = r.ReadUInt16();
        if (nombre != 0xFFFF || r.ReadUInt16() != 10) throw new NotSupportedException("Sólo se atiende el RPC sp_executesql");
        r.ReadUInt16(); // OptionFlags

        List<KeyValuePair<string, object>> todos = new List<KeyValuePair<string, object>>();
        while (r.BaseStream.Position < r.BaseStream.Length)
        {
            string nombreParametro = Encoding.Unicode.GetString(r.ReadBytes(r.ReadByte() * 2));
            r.ReadByte(); // StatusFlags
            todos.Add(new KeyValuePair<string, object>(nombreParametro, LeeValor(r)));
        }
        // El primero es la sentencia, el segundo la declaración de parámetros y luego sus valores
        for (int i = 2; i < todos.Count; i++) parametros.Add(todos[i]);
        return (string)todos[0].Value;
    }

    static object LeeValor(BinaryReader r)
    {
        byte tipo = r.ReadByte();
        switch (tipo)
        {
            case 0x26: // INTN
                {
                    r.ReadByte();
                    byte largo = r.ReadByte();
                    if (largo == 0) return null;
                    byte[] b = r.ReadBytes(largo);
                    return largo == 8 ? BitConverter.ToInt64(b, 0) : largo == 4 ? BitConverter.ToInt32(b, 0) : largo == 2 ? BitConverter.ToInt16(b, 0) : (object)b[0];
                }
            case 0x6A: // DECIMALN
            case 0x6C: // NUMERICN
                {
                    r.ReadByte();
                    r.ReadByte();
                    byte escala = r.ReadByte();
                    byte largo = r.ReadByte();
                    if (largo == 0) return null;
                    bool positivo = r.ReadByte() == 1;
                    byte[] magnitud = new byte[16];
                    r.Read(magnitud, 0, largo - 1);
                    return new decimal(BitConverter.ToInt32(magnitud, 0), BitConverter.ToInt32(magnitud, 4), BitConverter.ToInt32(magnitud, 8), !positivo, escala);
                }
            case 0xE7: // NVARCHAR
            case 0xEF: // NCHAR
                {
                    ushort maximo = r.ReadUInt16();
                    r.ReadBytes(5);
                    if (maximo == 0xFFFF) return LeePlp(r);
                    ushort largo = r.ReadUInt16();
                    return largo == 0xFFFF ? null : Encoding.Unicode.GetString(r.ReadBytes(largo));
                }
            case 0x63: // NTEXT
                {
                    r.ReadInt32();
                    r.ReadBytes(5);
                    int largo = r.ReadInt32();
                    return largo == -1 ? null : Encoding.Unicode.GetString(r.ReadBytes(largo));
                }
            default:
                throw new NotSupportedException("Tipo de parámetro TDS no soportado: 0x" + tipo.ToString("X2"));
        }
    }

    static string LeePlp(BinaryReader r)
    {
        if (r.ReadUInt64() == ulong.MaxValue) return null;
        MemoryStream datos = new MemoryStream();
        for (int trozo = r.ReadInt32(); trozo > 0; trozo = r.ReadInt32()) datos.Write(r.ReadBytes(trozo), 0, trozo);
        return Encoding.Unicode.GetString(datos.ToArray());
    }

    /*************************************************************************
     * Ejecución en PostgreSQL y respuesta en tokens TDS
     *************************************************************************/
    static readonly Regex TOP_100_PERCENT = new Regex(@"\bTOP\s*\(\s*100\s*\)\s*PERCENT\b", RegexOptions.IgnoreCase);

    static void Ejecuta(NpgsqlConnection pg, string sql, List<KeyValuePair<string, object>> parametros, BinaryWriter w)
    {
        using NpgsqlCommand comando = new NpgsqlCommand(TOP_100_PERCENT.Replace(sql, ""), pg);
        foreach (var p in parametros) comando.Parameters.AddWithValue(p.Key.TrimStart('@'), p.Value ?? DBNull.Value);

        // La respuesta se arma aparte: si PostgreSQL falla a medias, sólo se manda el error
        MemoryStream respuesta = new MemoryStream();
        BinaryWriter rw = new BinaryWriter(respuesta, Encoding.Unicode);
        using (NpgsqlDataReader lector = comando.ExecuteReader())
        {
            do
            {
                if (lector.FieldCount == 0) continue;
                EscribeColumnas(rw, lector);
                long renglones = 0;
                while (lector.Read())
                {
                    EscribeRenglon(rw, lector);
                    renglones++;
                }
                EscribeDone(rw, 0x0010 | 0x0001, renglones);
            } while (lector.NextResult());
            EscribeDone(rw, lector.RecordsAffected >= 0 ? 0x0010 : 0, Math.Max(lector.RecordsAffected, 0));
        }
        w.Write(respuesta.ToArray());
    }

    static void EscribeColumnas(BinaryWriter w, NpgsqlDataReader lector)
    {
        // Todas las columnas viajan como NVARCHAR(MAX) que admite NULL
        w.Write((byte)0x81);
        w.Write((ushort)lector.FieldCount);
        for (int i = 0; i < lector.FieldCount; i++)
        {
            w.Write(0);
            w.Write((ushort)0x0001);
            w.Write((byte)0xE7);
            w.Write((ushort)0xFFFF);
            w.Write(COLACION);
            string nombre = lector.GetName(i);
            w.Write((byte)nombre.Length);
            w.Write(Encoding.Unicode.GetBytes(nombre));
        }
    }

    static void EscribeRenglon(BinaryWriter w, NpgsqlDataReader lector)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < lector.FieldCount; i++)
        {
            if (lector.IsDBNull(i))
            {
                w.Write(ulong.MaxValue);
                continue;
            }
            byte[] texto = Encoding.Unicode.GetBytes(Convert.ToString(lector.GetValue(i), CultureInfo.InvariantCulture));
            w.Write((ulong)texto.Length);
            if (texto.Length > 0)
            {
                w.Write(texto.Length);
                w.Write(texto);
            }
            w.Write(0);
        }
    }

    static void EscribeDone(BinaryWriter w, int estado, long renglones)
    {
        w.Write((byte)0xFD);
        w.Write((ushort)estado);
        w.Write((ushort)0);
        w.Write(renglones);
    }

    static void EscribeError(BinaryWriter w, string texto)
    {
        byte[] mensaje = Encoding.Unicode.GetBytes(texto);
        byte[] servidor = Encoding.Unicode.GetBytes("SustitutoSqlServer");
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + mensaje.Length + 1 + servidor.Length + 1 + 4));
        w.Write(50000);
        w.Write((byte)1);
        w.Write((byte)16);
        w.Write((ushort)texto.Length);
        w.Write(mensaje);
        w.Write((byte)(servidor.Length / 2));
        w.Write(servidor);
        w.Write((byte)0);
        w.Write(1);
        EscribeDone(w, 0x0002, 0);
    }
}
