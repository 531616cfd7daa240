/*
 * Groups several GeneXus data and utility routines: a data-store helper with three SQL statements
 * over TNUC015, and procedures that clear a request-scoped value, record request entry and exit
 * logs, return a date-time from another procedure, gather runtime diagnostics, and produce MD5 hex
 * digests. Each procedure follows the same lifecycle: execute copies arguments into fields, calls
 * initialize, then ExecutePrivate, which ends in cleanup and copies fields back to out or ref
 * parameters. A procedure built without a context creates its own and sets IsMain, so only that
 * instance closes connections in cleanup. plog006 chains the others, hashing with pnuc046 and
 * storing, reading and clearing entries through contextrequestlog between its entry and exit
 * calls.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Utils;

namespace GeneXus.Programs {
   /// <summary>
   /// The order of the definitions fixes the cursor numbers that callers and getResults use: 0
   /// selects, 1 updates, 2 inserts.
   /// </summary>
   public class pnuc019__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Static, so the definitions are built once on first use and then shared by every instance
      /// of the helper.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Builds new cursor objects on each call, all wrapping the shared definitions; slot 0 reads
      /// rows while slots 1 and 2 run statements that return no rows.
      /// </summary>
      public GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new GeneXus.Data.NTier.ADO.Cursor[] {
          new GeneXus.Data.NTier.ADO.ForEachCursor(def[0])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[1])
         ,new GeneXus.Data.NTier.ADO.UpdateCursor(def[2])
       };
      }

      /// <summary>
      /// The null check makes this a one-time lazy build; later calls reuse the existing array.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            // Each ParDef array lists its parameters in the order their @ placeholders appear in
            // the matching statement, so P001B3 binds UnsCodigo before UnsTabela while P001B4
            // binds UnsTabela first.
            Object[] prmP001B2;
            prmP001B2 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@UnsTabela",GXType.NVarChar,10,0)
            };
            Object[] prmP001B3;
            prmP001B3 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@UnsCodigo",GXType.Char,18,0) ,
            new GeneXus.Data.ADO.ParDef("@UnsTabela",GXType.NVarChar,10,0)
            };
            Object[] prmP001B4;
            prmP001B4 = new Object[] {
            new GeneXus.Data.ADO.ParDef("@UnsTabela",GXType.NVarChar,10,0) ,
            new GeneXus.Data.ADO.ParDef("@UnsCodigo",GXType.Char,18,0)
            };
            // The SELECT takes UPDLOCK on the row for one UnsTabela, keeping it locked within the
            // transaction until the UPDATE runs; the INSERT always writes UnsMaxCodigo as 0.
            def= new GeneXus.Data.NTier.ADO.CursorDef[] {
                new GeneXus.Data.NTier.ADO.CursorDef("P001B2", "SELECT [UnsTabela], [UnsCodigo] FROM [TNUC015] WITH (UPDLOCK) WHERE [UnsTabela] = @UnsTabela ORDER BY [UnsTabela] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP001B2,1, GxCacheFrequency.OFF ,true,true )
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001B3", "UPDATE [TNUC015] SET [UnsCodigo]=@UnsCodigo  WHERE [UnsTabela] = @UnsTabela", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP001B3)
               ,new GeneXus.Data.NTier.ADO.CursorDef("P001B4", "INSERT INTO [TNUC015]([UnsTabela], [UnsCodigo], [UnsMaxCodigo]) VALUES(@UnsTabela, @UnsCodigo, convert(int, 0))", GxErrorMask.GX_NOMASK,prmP001B4)
             };
         }
      }

      /// <summary>
      /// Only cursor 0 yields rows: column 1 (UnsTabela) goes into buf[0] as a string and column 2
      /// (UnsCodigo) into buf[1] as a long, following the SELECT column order.
      /// </summary>
      public void getResults( int cursor ,
                              GeneXus.Data.NTier.IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1) ;
                  ((long[]) buf[1])[0] = rslt.getLong(2) ;
                  return;
         }
      }

      public pnuc019__default( ) : base()
      {
      }

      /// <summary>
      /// Binding is left entirely to the base class, which uses the ParDef arrays registered with
      /// each cursor definition.
      /// </summary>
      void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                              GeneXus.Data.NTier.IFieldSetter stmt ,
                                                              Object[] parms )
      {
         base.setParameters( cursor, stmt, parms);
      }

   }

   /// <summary>
   /// Blanks a value stored under one key, both in the current request's items and in the web
   /// session.
   /// </summary>
   public class clearrequestcontextitem : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Standalone use: owns a fresh context and loads the data stores, so cleanup will close its
      /// connections.
      /// </summary>
      public clearrequestcontextitem( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Reuses the caller's context; IsMain false leaves the caller's connections open after
      /// cleanup.
      /// </summary>
      public clearrequestcontextitem( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( string aP0_Key )
      {
         this.AV9Key = aP0_Key;
         initialize();
         ExecutePrivate();
      }

      /// <summary>
      /// Unlike execute, initialize is not called here; the run is handed to the base class's
      /// SubmitImpl.
      /// </summary>
      public void executeSubmit( string aP0_Key )
      {
         this.AV9Key = aP0_Key;
         SubmitImpl();
      }

      /// <summary>
      /// HttpContext.Current is null outside a web request, so the item reset can throw; the catch
      /// still writes the empty string to the session. An exception from the Set in the catch
      /// propagates and skips cleanup.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            AV8Value = "";
            System.Web.HttpContext.Current.Items[AV9Key] = null;
            AV10WebSession.Set(AV9Key, AV8Value);
         }
         catch ( Exception )
         {
            AV10WebSession.Set(AV9Key, AV8Value);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Must run before ExecutePrivate, since the session object used there is obtained only here.
      /// </summary>
      public override void initialize( )
      {
         AV8Value = "";
         AV10WebSession = context.GetSession();
      }

      private string AV8Value ;
      private string AV9Key ;
      private GeneXus.Http.IGxSession AV10WebSession ;
   }

   /// <summary>
   /// Fills and routes a request log record: an entry call stamps and stores it, an exit call
   /// merges the output into the stored record, publishes it and clears it.
   /// </summary>
   public class plog006 : GeneXus.Procedure.GXProcedure
   {
      public plog006( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public plog006( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// The record is passed by ref so the caller receives the fields filled in here.
      /// </summary>
      public void execute( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
                           string aP1_ReqForma )
      {
         this.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
         this.AV17ReqForma = aP1_ReqForma;
         initialize();
         ExecutePrivate();
         aP0_SDTLogRequisicoes=this.AV20SDTLogRequisicoes;
      }

      public void executeSubmit( ref SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ,
                                 string aP1_ReqForma )
      {
         this.AV20SDTLogRequisicoes = aP0_SDTLogRequisicoes;
         this.AV17ReqForma = aP1_ReqForma;
         SubmitImpl();
         aP0_SDTLogRequisicoes=this.AV20SDTLogRequisicoes;
      }

      protected override void ExecutePrivate( )
      {
         // Only the exact value "E" selects the entry branch; any other value, including blank,
         // takes the exit branch.
         if ( StringUtil.StrCmp(AV17ReqForma, "E") == 0 )
         {
            // The entry time is set only when blank, so a time supplied by the caller is kept.
            if ( StringUtil.StrCmp(StringUtil.RTrim( AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada), "") == 0 )
            {
               AV24DateTime = DateTimeUtil.NowMS( context);
               AV20SDTLogRequisicoes.gxTpr_Reqdtahraentrada = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
            }
            AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxml;
            // Size in KB as a decimal fraction: ASCII counts one byte per character, so a
            // 1,536-character XML gives 1536/1024 = 1.5.
            AV18ReqKB = (decimal)((decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML)/ (decimal)(1024)));
            AV20SDTLogRequisicoes.gxTpr_Reqkbentrada = AV18ReqKB;
            AV21Servidor = System.Environment.MachineName;
            GXt_char1 = AV25ip;
            new pnuc429(context ).execute( out  GXt_char1) ;
            AV25ip = GXt_char1;
            AV26a = 0;
            // StringSearch returns a 1-based position or 0 when absent; the " | 10." pattern is
            // tried first, falling back to a bare "10." match.
            AV26a = (short)(StringUtil.StringSearch( AV25ip, "| 10.", 1));
            AV30isAdd = true;
            if ( 0 == AV26a )
            {
               AV26a = (short)(StringUtil.StringSearch( AV25ip, "10.", 1));
               AV30isAdd = false;
            }
            if ( AV26a != 0 )
            {
               AV28b = (short)(StringUtil.StringSearch( AV25ip, " |", AV26a));
               if ( AV30isAdd )
               {
                  AV26a = (short)(AV26a+1);
               }
               AV28b = (short)(AV28b-AV26a);
               AV27auxIp = StringUtil.Substring( AV25ip, AV26a, AV28b);
               AV21Servidor = StringUtil.Trim( AV21Servidor) + " (" + StringUtil.Trim( AV27auxIp) + ")";
            }
            // The server field becomes the machine name alone, or the name plus the found address
            // in parentheses.
            AV20SDTLogRequisicoes.gxTpr_Reqservidor = AV21Servidor;
            // The hash and a new GUID are set before the record is written to contextrequestlog,
            // so the exit call reads them back.
            new pnuc046(context ).gxep_md5string( AV19ReqXML, out  AV11HASH) ;
            AV20SDTLogRequisicoes.gxTpr_Reqhash = AV11HASH;
            AV20SDTLogRequisicoes.gxTpr_Reqguid = (Guid)(System.Guid.NewGuid());
            new contextrequestlog(context ).gxep_write(  AV20SDTLogRequisicoes) ;
         }
         else
         {
            // The time and the output XML are taken from the incoming record first, because
            // gxep_read replaces the whole record with the stored entry.
            AV24DateTime = DateTimeUtil.NowMS( context);
            AV19ReqXML = AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida;
            new contextrequestlog(context ).gxep_read( out  AV20SDTLogRequisicoes) ;
            AV20SDTLogRequisicoes.gxTpr_Reqdtahrasaida = context.localUtil.TToC( AV24DateTime, 8, 12, 0, 3, "/", ":", " ");
            AV20SDTLogRequisicoes.gxTpr_Reqxmlsaida = AV19ReqXML;
            AV18ReqKB = (decimal)((decimal)(System.Text.Encoding.ASCII.GetByteCount(AV19ReqXML)/ (decimal)(1024)));
            AV20SDTLogRequisicoes.gxTpr_Reqkbsaida = AV18ReqKB;
            // Publishes the merged record as JSON with two fixed names; the error code and
            // description come back through out parameters.
            new prabbit001(context ).execute(  "LogsRequisicao",  "DorraVia",  AV20SDTLogRequisicoes.ToJSonString(false, true), out  AV22ErrorCode, out  AV23ErrorDsc) ;
            // The stored record is cleared after publishing, leaving nothing for a later exit call
            // to read.
            new contextrequestlog(context ).gxep_clear() ;
         }
         // The entry branch never assigns AV22ErrorCode, so there it keeps its prior value, 0 on a
         // fresh instance.
         if ( AV22ErrorCode == 101 )
         {
            /* Execute user subroutine: 'HANDLE ERROR' */
            S111 ();
            // S111 sets returnInSub to false and never to true, so control goes on to the final
            // cleanup.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Logs the failure through plog005 only when the error description is not blank, passing the
      /// record's company and ruc fields and this program's name.
      /// </summary>
      protected void S111( )
      {
         /* 'HANDLE ERROR' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.RTrim( AV23ErrorDsc), "") != 0 )
         {
            new plog005(context ).execute(  AV20SDTLogRequisicoes.gxTpr_Empcodigo,  AV20SDTLogRequisicoes.gxTpr_Reqruc,  38,  AV22ErrorCode,  AV23ErrorDsc,  AV31Pgmname,  1) ;
         }
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// AV31Pgmname is set here because S111 passes it to the error log.
      /// </summary>
      public override void initialize( )
      {
         AV24DateTime = (DateTime)(DateTime.MinValue);
         AV19ReqXML = "";
         AV21Servidor = "";
         AV25ip = "";
         GXt_char1 = "";
         AV27auxIp = "";
         AV11HASH = "";
         AV23ErrorDsc = "";
         AV31Pgmname = "";
         /* GeneXus formulas. */
         AV31Pgmname = "PLOG006";
      }

      private short AV26a ;
      private short AV28b ;
      private short AV22ErrorCode ;
      private decimal AV18ReqKB ;
      private string AV17ReqForma ;
      private string GXt_char1 ;
      private string AV31Pgmname ;
      private DateTime AV24DateTime ;
      private bool AV30isAdd ;
      private bool returnInSub ;
      private string AV19ReqXML ;
      private string AV21Servidor ;
      private string AV25ip ;
      private string AV27auxIp ;
      private string AV11HASH ;
      private string AV23ErrorDsc ;
      private SdtSDTLogRequisicoes AV20SDTLogRequisicoes ;
      private SdtSDTLogRequisicoes aP0_SDTLogRequisicoes ;
   }

   /// <summary>
   /// Returns the date-time supplied by pnuc197.gxep_get; the out value starts at
   /// DateTime.MinValue.
   /// </summary>
   public class pnuc140 : GeneXus.Procedure.GXProcedure
   {
      public pnuc140( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc140( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         initialize();
         ExecutePrivate();
         aP0_Now=this.AV8Now;
      }

      /// <summary>
      /// Wraps execute for callers that want a return value; the aP0_Now field only receives the
      /// out value.
      /// </summary>
      public DateTime executeUdp( )
      {
         execute(out aP0_Now);
         return AV8Now ;
      }

      public void executeSubmit( out DateTime aP0_Now )
      {
         this.AV8Now = DateTime.MinValue ;
         SubmitImpl();
         aP0_Now=this.AV8Now;
      }

      protected override void ExecutePrivate( )
      {
         AV8Now = DateTime.MinValue ;
         GXt_dtime1 = AV8Now;
         new pnuc197(context ).gxep_get( out  GXt_dtime1) ;
         AV8Now = GXt_dtime1;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV8Now = DateTime.MinValue;
         GXt_dtime1 = DateTime.MinValue;
      }

      private DateTime AV8Now ;
      private DateTime GXt_dtime1 ;
      private DateTime aP0_Now ;
   }

   /// <summary>
   /// Collects thread id, machine name, process memory and session id for diagnostics.
   /// </summary>
   public class pnuc055 : GeneXus.Procedure.GXProcedure
   {
      public pnuc055( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc055( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( out long aP0_ThreadId ,
                           out string aP1_MachineName ,
                           out long aP2_MemoriaFisica ,
                           out string aP3_SessionId )
      {
         this.AV14ThreadId = 0 ;
         this.AV15MachineName = "" ;
         this.AV16MemoriaFisica = 0 ;
         this.AV17SessionId = "" ;
         initialize();
         ExecutePrivate();
         aP0_ThreadId=this.AV14ThreadId;
         aP1_MachineName=this.AV15MachineName;
         aP2_MemoriaFisica=this.AV16MemoriaFisica;
         aP3_SessionId=this.AV17SessionId;
      }

      /// <summary>
      /// Returns the session id directly and the other three values through out parameters.
      /// </summary>
      public string executeUdp( out long aP0_ThreadId ,
                                out string aP1_MachineName ,
                                out long aP2_MemoriaFisica )
      {
         execute(out aP0_ThreadId, out aP1_MachineName, out aP2_MemoriaFisica, out aP3_SessionId);
         return AV17SessionId ;
      }

      public void executeSubmit( out long aP0_ThreadId ,
                                 out string aP1_MachineName ,
                                 out long aP2_MemoriaFisica ,
                                 out string aP3_SessionId )
      {
         this.AV14ThreadId = 0 ;
         this.AV15MachineName = "" ;
         this.AV16MemoriaFisica = 0 ;
         this.AV17SessionId = "" ;
         SubmitImpl();
         aP0_ThreadId=this.AV14ThreadId;
         aP1_MachineName=this.AV15MachineName;
         aP2_MemoriaFisica=this.AV16MemoriaFisica;
         aP3_SessionId=this.AV17SessionId;
      }

      /// <summary>
      /// Each value is read in its own try, so a failure leaves that value at 0 or "" while the
      /// rest are still gathered.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         try
         {
            AV14ThreadId = System.Threading.Thread.CurrentThread.ManagedThreadId;
         }
         catch ( Exception )
         {
         }
         try
         {
            AV15MachineName = System.Environment.MachineName;
         }
         catch ( Exception )
         {
         }
         try
         {
            // Environment.WorkingSet gives the bytes of physical memory mapped to the process.
            AV16MemoriaFisica = System.Environment.WorkingSet ;
         }
         catch ( Exception )
         {
         }
         try
         {
            // Throws outside a web request or when no session is active; the empty-catch then
            // leaves "".
            AV17SessionId = System.Web.HttpContext.Current.Session.SessionID ;
         }
         catch ( Exception )
         {
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15MachineName = "";
         AV17SessionId = "";
      }

      private long AV14ThreadId ;
      private long AV16MemoriaFisica ;
      private string AV15MachineName ;
      private string AV17SessionId ;
      /// <summary>
      /// These fields only serve as out targets when executeUdp calls execute.
      /// </summary>
      private long aP0_ThreadId ;
      private string aP1_MachineName ;
      private long aP2_MemoriaFisica ;
      private string aP3_SessionId ;
   }

   /// <summary>
   /// Produces lowercase hexadecimal MD5 digests of a file or a string.
   /// </summary>
   public class pnuc046 : GeneXus.Procedure.GXProcedure
   {
      public pnuc046( )
      {
         context = new GeneXus.Application.GxContext( );
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc046( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      /// <summary>
      /// ExecutePrivate computes no hash, so this path returns the empty string set on entry;
      /// digests come only from the gxep endpoints.
      /// </summary>
      public void execute( string aP0_Filename ,
                           out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         initialize();
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
      }

      public string executeUdp( string aP0_Filename )
      {
         execute(aP0_Filename, out aP1_MD5);
         return AV10MD5 ;
      }

      public void executeSubmit( string aP0_Filename ,
                                 out string aP1_MD5 )
      {
         this.AV9Filename = aP0_Filename;
         this.AV10MD5 = "" ;
         SubmitImpl();
         aP1_MD5=this.AV10MD5;
      }

      protected override void ExecutePrivate( )
      {
         cleanup();
      }

      /// <summary>
      /// Reads the entire file into memory before hashing; a missing file makes ReadAllBytes throw
      /// before any output is set.
      /// </summary>
      public void gxep_md5file( string aP0_Filename ,
                                out string aP1_MD5 )
      {
         AV9Filename = aP0_Filename;
         AV10MD5 = "" ;
         initialize();
         byte[] oFile = System.IO.File.ReadAllBytes(AV9Filename);
         using( System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create() )
         {
            byte[] hash = md5.ComputeHash(oFile);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            // Each byte becomes two lowercase hex digits, for example 10 becomes "0a", giving 32
            // characters for the 16-byte digest.
            for (int i = 0; i < hash.Length; ++i)
            {
               sb.Append( hash[i].ToString( "x2"));
            }
            AV10MD5 = sb.ToString().Trim();
         }
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
         cleanup();
      }

      /// <summary>
      /// Hashes the UTF-8 bytes, so a non-ASCII character contributes several bytes, unlike the
      /// ASCII size count in plog006.
      /// </summary>
      public void gxep_md5string( string aP0_Dados ,
                                  out string aP1_MD5 )
      {
         AV11Dados = aP0_Dados;
         AV10MD5 = "" ;
         initialize();
         byte[] oFile = System.Text.Encoding.UTF8.GetBytes(AV11Dados);
         using( System.Security.Cryptography.MD5 md5 = System.Security.Cryptography.MD5.Create() )
         {
            byte[] hash = md5.ComputeHash(oFile);
            System.Text.StringBuilder sb = new System.Text.StringBuilder();
            for (int i = 0; i < hash.Length; ++i)
            {
               sb.Append( hash[i].ToString( "x2"));
            }
            AV10MD5 = sb.ToString().Trim();
         }
         // ExecutePrivate is reached after the hash is stored, and the digest is copied to the out
         // parameter before the final cleanup.
         ExecutePrivate();
         aP1_MD5=this.AV10MD5;
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV10MD5 = "";
      }

      private string AV11Dados ;
      private string AV9Filename ;
      private string AV10MD5 ;
      private string aP1_MD5 ;
   }

}
