// Stand-in for the GeneXus runtime (GxClasses): data stores and the data store provider that runs a
// generated cursor class's statements, handing the SQL work on to Npgsql. Written from this page's
// calls only. A statement's rows are all read when it executes, so a cursor can stay open while
// other statements run on the same connection.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.IO;
using System.Security.Cryptography;
using GeneXus.Application;
using Npgsql;
using NpgsqlTypes;

namespace GeneXus.Data.NTier
{
   public interface IGxDataStore
   {
      string Name { get; }
      SmartCacheProvider SmartCacheProvider { get; }
      NpgsqlCommand CreateCommand(string sql);
      void Commit();
      void Rollback();
      void Close();
   }

   // One connection and one transaction per request and data store; the transaction ends with
   // CommitDataStores or RollbackDataStores, and one left open when the connection closes is lost.
   public class GxDataStore : IGxDataStore
   {
      readonly string connectionString;
      NpgsqlConnection connection;
      NpgsqlTransaction transaction;

      public GxDataStore(string name, string connectionString)
      {
         Name = name;
         this.connectionString = connectionString;
      }

      public string Name { get; private set; }
      public SmartCacheProvider SmartCacheProvider { get { return SmartCacheProvider.Instance; } }

      public NpgsqlCommand CreateCommand(string sql)
      {
         if (connection == null)
         {
            connection = new NpgsqlConnection(connectionString);
            connection.Open();
         }
         if (transaction == null)
            transaction = connection.BeginTransaction();
         return new NpgsqlCommand(sql, connection, transaction);
      }

      public void Commit()
      {
         if (transaction != null)
            transaction.Commit();
         transaction = null;
      }

      public void Rollback()
      {
         if (transaction != null)
            transaction.Rollback();
         transaction = null;
      }

      public void Close()
      {
         if (connection != null)
            connection.Dispose();
         connection = null;
         transaction = null;
      }
   }

   // Keeps when each table was last written, for the queries a cache would have to renew.
   public class SmartCacheProvider
   {
      internal static readonly SmartCacheProvider Instance = new SmartCacheProvider();
      readonly Dictionary<string, DateTime> updated = new Dictionary<string, DateTime>();

      public void SetUpdated(string table)
      {
         lock (updated)
            updated[table] = DateTime.UtcNow;
      }
   }

   public static class DataStoreUtil
   {
      // Each connection string of the configuration is a data store of that name.
      public static void LoadDataStores(GxContext context)
      {
         foreach (ConnectionStringSettings cs in ConfigurationManager.ConnectionStrings)
            context.AddDataStore(new GxDataStore(cs.Name, cs.ConnectionString));
      }
   }

   public interface IDataStoreHelper
   {
      String getDataStoreName();
      ICursor[] getCursors();
      void getResults(int cursor, IFieldGetter rslt, Object[] buf);
      void setParameters(int cursor, IParameterSetter stmt, Object[] parms);
   }

   public abstract class DataStoreHelperBase
   {
   }

   public interface IFieldGetter
   {
      int getInt(int i);
      short getShort(int i);
      string getString(int i, int length);
      string getLongVarchar(int i);
      DateTime getGXDateTime(int i);
      string getBLOBFile(int i, string extension, string name);
      bool wasNull(int i);
   }

   public interface IParameterSetter
   {
      void SetParameter(int i, object value);
      void setNull(int i, SqlDbType type);
      void SetParameterBlob(int i, string fileName, bool dbBlob);
   }

   public class CursorDef
   {
      public readonly string Name, Sql;
      public readonly Object[] Parms;

      public CursorDef(string name, string sql, Object[] parms)
      {
         Name = name;
         Sql = sql;
         Parms = parms;
      }
   }

   public interface ICursor
   {
   }

   public abstract class Cursor : ICursor, IParameterSetter
   {
      protected readonly CursorDef def;
      protected NpgsqlCommand command;
      public int status;

      protected Cursor(CursorDef def) { this.def = def; }

      // The statement with its named parameters, valued by the cursor class's setParameters.
      protected void Prepare(IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms)
      {
         command = ds.CreateCommand(def.Sql);
         foreach (Object[] p in def.Parms)
         {
            // Fixed-length character parameters compare as the columns do, without trailing blanks.
            if ((DbType)p[1] == DbType.StringFixedLength)
               command.Parameters.Add(new NpgsqlParameter((string)p[0], NpgsqlDbType.Char));
            else
               command.Parameters.Add(new NpgsqlParameter((string)p[0], (DbType)p[1]));
         }
         helper.setParameters(cursor, this, parms);
      }

      public void SetParameter(int i, object value) { command.Parameters[i - 1].Value = value; }
      public void setNull(int i, SqlDbType type) { command.Parameters[i - 1].Value = DBNull.Value; }
      public void SetParameterBlob(int i, string fileName, bool dbBlob) { command.Parameters[i - 1].Value = File.ReadAllBytes(fileName); }

      public abstract void execute(GxContext context, IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms, Object[] buf);
      public virtual void readNext(IDataStoreHelper helper, int cursor, Object[] buf) { }
      public virtual void close() { }

      // The database's answers that the generated code tests: 1 duplicate key, 103 locked row.
      protected static int StatusOf(PostgresException e)
      {
         if (e.SqlState == "23505")
            return 1;
         if (e.SqlState == "55P03")
            return 103;
         throw e;
      }
   }

   public class ForEachCursor : Cursor, IFieldGetter
   {
      GxContext context;
      List<object[]> rows = new List<object[]>();
      int pos;

      public ForEachCursor(CursorDef def) : base(def) { }

      public override void execute(GxContext context, IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms, Object[] buf)
      {
         this.context = context;
         Prepare(ds, helper, cursor, parms);
         rows = new List<object[]>();
         pos = 0;
         try
         {
            using (NpgsqlDataReader r = command.ExecuteReader())
            {
               while (r.Read())
               {
                  object[] row = new object[r.FieldCount];
                  r.GetValues(row);
                  rows.Add(row);
               }
            }
         }
         catch (PostgresException e)
         {
            status = StatusOf(e);
            return;
         }
         Fetch(helper, cursor, buf);
      }

      public override void readNext(IDataStoreHelper helper, int cursor, Object[] buf)
      {
         pos++;
         Fetch(helper, cursor, buf);
      }

      void Fetch(IDataStoreHelper helper, int cursor, Object[] buf)
      {
         status = pos < rows.Count ? 0 : 101;
         if (status == 0)
            helper.getResults(cursor, this, buf);
      }

      public override void close() { rows = new List<object[]>(); }

      object Col(int i) { return rows[pos][i - 1]; }
      public bool wasNull(int i) { return Col(i) is DBNull; }
      public int getInt(int i) { return wasNull(i) ? 0 : Convert.ToInt32(Col(i)); }
      public short getShort(int i) { return wasNull(i) ? (short)0 : Convert.ToInt16(Col(i)); }
      public string getString(int i, int length) { return wasNull(i) ? "" : (string)Col(i); }
      public string getLongVarchar(int i) { return wasNull(i) ? "" : (string)Col(i); }
      public DateTime getGXDateTime(int i) { return wasNull(i) ? DateTime.MinValue : (DateTime)Col(i); }

      // The bytes are kept in a file under the web root, named by their hash so that the same
      // content read again reuses it; its path is the value.
      public string getBLOBFile(int i, string extension, string name)
      {
         if (wasNull(i))
            return "";
         byte[] bytes = (byte[])Col(i);
         string dir = Path.Combine(context.GetPhysicalPath(), "PublicTempStorage");
         Directory.CreateDirectory(dir);
         string hash;
         using (SHA256 sha = SHA256.Create())
            hash = BitConverter.ToString(sha.ComputeHash(bytes)).Replace("-", "");
         string path = Path.Combine(dir, hash + "." + extension);
         if (!File.Exists(path))
            File.WriteAllBytes(path, bytes);
         return path;
      }
   }

   public class UpdateCursor : Cursor
   {
      public UpdateCursor(CursorDef def) : base(def) { }

      public override void execute(GxContext context, IGxDataStore ds, IDataStoreHelper helper, int cursor, Object[] parms, Object[] buf)
      {
         Prepare(ds, helper, cursor, parms);
         status = 0;
         try
         {
            command.ExecuteNonQuery();
         }
         catch (PostgresException e)
         {
            status = StatusOf(e);
         }
      }
   }

   public class DataStoreProvider
   {
      readonly GxContext context;
      readonly IDataStoreHelper helper;
      readonly Object[][] buffers;
      readonly Cursor[] cursors;

      public DataStoreProvider(GxContext context, IDataStoreHelper helper, Object[][] buffers)
      {
         this.context = context;
         this.helper = helper;
         this.buffers = buffers;
         cursors = (Cursor[])helper.getCursors();
      }

      public void execute(int cursor) { execute(cursor, new Object[0]); }

      public void execute(int cursor, Object[] parms)
      {
         cursors[cursor].execute(context, context.GetDataStore(helper.getDataStoreName()), helper, cursor, parms, buffers[cursor]);
      }

      public void readNext(int cursor) { cursors[cursor].readNext(helper, cursor, buffers[cursor]); }
      public int getStatus(int cursor) { return cursors[cursor].status; }
      public void close(int cursor) { cursors[cursor].close(); }
   }
}
