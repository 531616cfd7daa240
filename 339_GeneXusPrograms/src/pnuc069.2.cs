/*
 * Counts users that match optional name and email filters, and, when the partner flag is set, a
 * partner key and user type, but that have no link row for the given company. It caches that count
 * in the web session. The public entry points copy their arguments into fields, call initialize to
 * build the session handle, wizard object and data-store provider, and then run executePrivate.
 * executePrivate reuses the session value when its company code and both filters equal the current
 * ones, and otherwise runs S111. S111 opens cursor 0, whose SQL and parameters pnuc069__default
 * assembles per call from the filters, and for each user probes cursor 1 for a user-company link,
 * then writes the count and its inputs back to the session as XML.
 */
using System;
using System.Data;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Instances keep the call's inputs and result in fields, so one instance serves one run at a
   /// time; executeSubmit creates a separate instance for its background run.
   /// </summary>
   public class pnuc069 : GXProcedure
   {
      /// <summary>
      /// Standalone constructor: it creates its own context and loads the data stores, so IsMain is
      /// true and cleanup closes the connections at the end.
      /// </summary>
      public pnuc069( )
      {
         context = new Application.GxContext();
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank") ;
      }

      /// <summary>
      /// Embedded constructor: it shares the caller's context, so IsMain is false and cleanup
      /// leaves that context's connections open.
      /// </summary>
      public pnuc069( Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// Runs on the calling thread and hands the count back through the out parameter after
      /// executePrivate, including its cleanup, has returned.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           string aP1_FiltroUsrNome ,
                           string aP2_FiltroUsrEmail ,
                           bool aP3_isParceiro ,
                           string aP4_ChaveParceiro ,
                           out short aP5_TotalRegistros )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV13FiltroUsrNome = aP1_FiltroUsrNome;
         this.AV14FiltroUsrEmail = aP2_FiltroUsrEmail;
         this.AV16isParceiro = aP3_isParceiro;
         this.AV18ChaveParceiro = aP4_ChaveParceiro;
         this.AV15TotalRegistros = 0 ;
         // initialize must come before executePrivate because it creates the session handle, the
         // wizard object and the cursor buffers that S111 reads.
         initialize();
         executePrivate();
         aP5_TotalRegistros=this.AV15TotalRegistros;
      }

      /// <summary>
      /// Runs the same steps as execute but returns the count as the method result, after also
      /// copying it into the aP5_TotalRegistros field.
      /// </summary>
      public short executeUdp( long aP0_EmpCodigo ,
                               string aP1_FiltroUsrNome ,
                               string aP2_FiltroUsrEmail ,
                               bool aP3_isParceiro ,
                               string aP4_ChaveParceiro )
      {
         this.AV12EmpCodigo = aP0_EmpCodigo;
         this.AV13FiltroUsrNome = aP1_FiltroUsrNome;
         this.AV14FiltroUsrEmail = aP2_FiltroUsrEmail;
         this.AV16isParceiro = aP3_isParceiro;
         this.AV18ChaveParceiro = aP4_ChaveParceiro;
         this.AV15TotalRegistros = 0 ;
         initialize();
         executePrivate();
         aP5_TotalRegistros=this.AV15TotalRegistros;
         return AV15TotalRegistros ;
      }

      public void executeSubmit( long aP0_EmpCodigo ,
                                 string aP1_FiltroUsrNome ,
                                 string aP2_FiltroUsrEmail ,
                                 bool aP3_isParceiro ,
                                 string aP4_ChaveParceiro ,
                                 out short aP5_TotalRegistros )
      {
         pnuc069 objpnuc069;
         objpnuc069 = new pnuc069();
         objpnuc069.AV12EmpCodigo = aP0_EmpCodigo;
         objpnuc069.AV13FiltroUsrNome = aP1_FiltroUsrNome;
         objpnuc069.AV14FiltroUsrEmail = aP2_FiltroUsrEmail;
         objpnuc069.AV16isParceiro = aP3_isParceiro;
         objpnuc069.AV18ChaveParceiro = aP4_ChaveParceiro;
         objpnuc069.AV15TotalRegistros = 0 ;
         // The new instance's context is configured before its initialize, so the session and
         // data-store provider built there use the configured context.
         objpnuc069.context.SetSubmitInitialConfig(context);
         objpnuc069.initialize();
         // The run is queued on a thread-pool thread, and the wrapped callback receives objpnuc069
         // as its state argument.
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc069);
         aP5_TotalRegistros=this.AV15TotalRegistros;
      }

      /// <summary>
      /// Worker-thread body: an exception is written to the event log and then rethrown on that
      /// worker thread.
      /// </summary>
      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc069)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.39.0.0 -", e);
            throw e;
         }
      }

      private void executePrivate( )
      {
         // A session value of length 0 or 1 counts as no cached entry, so the count is recomputed.
         if ( StringUtil.Len( AV8WebSession.Get("PELNORA027_SDTUsuariosSistemaWizard")) > 1 )
         {
            AV11SDTUsuariosSistemaWizard.FromXml(AV8WebSession.Get("PELNORA027_SDTUsuariosSistemaWizard"), null, "SDTUsuariosSistemaWizard", "");
            // A cache hit needs an equal company code and both filter strings equal; the partner
            // flag and partner key are not compared.
            if ( ( AV11SDTUsuariosSistemaWizard.gxTpr_Empcodigo == AV12EmpCodigo ) && ( StringUtil.StrCmp(AV11SDTUsuariosSistemaWizard.gxTpr_Filtrousrnome, AV13FiltroUsrNome) == 0 ) && ( StringUtil.StrCmp(AV11SDTUsuariosSistemaWizard.gxTpr_Filtrousremail, AV14FiltroUsrEmail) == 0 ) )
            {
               // On a hit the cached count is returned as is, and the session entry is not
               // rewritten.
               AV15TotalRegistros = AV11SDTUsuariosSistemaWizard.gxTpr_Totalusuarios;
            }
            else
            {
               // On a miss S111 recomputes the count and replaces the session entry.
               S111 ();
               if ( returnInSub )
               {
                  this.cleanup();
                  return;
               }
            }
         }
         else
         {
            S111 ();
            if ( returnInSub )
            {
               this.cleanup();
               return;
            }
         }
         // Every path ends in cleanup, which also calls exitApplication.
         this.cleanup();
      }

      /// <summary>
      /// Recomputes the count from zero: each user row from cursor 0 with no row in cursor 1 for
      /// the requested company is counted. For example, three matching users of which one is linked
      /// to the company give a total of 2.
      /// </summary>
      protected void S111( )
      {
         AV15TotalRegistros = 0 ;
         // Hands the filter values to getDynamicStatement for cursor 0, which chooses the WHERE
         // conditions and parameters; the A-prefixed row fields go along with their current values
         // but play no part in building the conditions.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV13FiltroUsrNome ,
                                              AV14FiltroUsrEmail ,
                                              AV16isParceiro ,
                                              A24UsrNome ,
                                              A486UsrEmail ,
                                              A1405UsrChaveParceiro ,
                                              AV18ChaveParceiro ,
                                              A1404UsrTipo },
                                              new int[]{
                                              7, 7, 10, 7, 7, 7, 10, 7, 7
                                              }
         });
         // RTrim plus a trailing % gives a prefix pattern, and the SQL also puts % in front, so
         // 'ana ' becomes 'ana%' and matches any name containing ana.
         lV13FiltroUsrNome = StringUtil.Concat( StringUtil.RTrim( AV13FiltroUsrNome), "%", "");
         lV14FiltroUsrEmail = StringUtil.Concat( StringUtil.RTrim( AV14FiltroUsrEmail), "%", "");
         /* Using cursor P008K2 */
         pr_default.execute(0, new Object[] {lV13FiltroUsrNome, lV14FiltroUsrEmail, AV18ChaveParceiro});
         // Status 101 from the provider ends the loop; each pass copies the current row out of the
         // one-element buffers that getResults fills.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = P008K2_A491UsrCodigo[0];
            A1404UsrTipo = P008K2_A1404UsrTipo[0];
            A1405UsrChaveParceiro = P008K2_A1405UsrChaveParceiro[0];
            n1405UsrChaveParceiro = P008K2_n1405UsrChaveParceiro[0];
            A486UsrEmail = P008K2_A486UsrEmail[0];
            A24UsrNome = P008K2_A24UsrNome[0];
            // Reset for each user; it stays 0 unless cursor 1 finds a link row.
            AV22GXLvl26 = 0;
            /* Using cursor P008K3 */
            pr_default.execute(1, new Object[] {A491UsrCodigo, AV12EmpCodigo});
            // Only the existence of a link matters, so the loop leaves after the first row.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1EmpCodigo = P008K3_A1EmpCodigo[0];
               AV22GXLvl26 = 1;
               /* Exit For each command. Update data (if necessary), close cursors & exit. */
               if (true) break;
            }
            // Cursor 1 is closed for each user so it can be reopened with the next UsrCodigo.
            pr_default.close(1);
            if ( AV22GXLvl26 == 0 )
            {
               // The counter is a short, so the cast wraps to a negative value past 32767 counted
               // users.
               AV15TotalRegistros = (short)(AV15TotalRegistros+1);
            }
            pr_default.readNext(0);
         }
         pr_default.close(0);
         // The inputs are stored with the result so that executePrivate can compare them on the
         // next call.
         AV11SDTUsuariosSistemaWizard.gxTpr_Empcodigo = AV12EmpCodigo;
         AV11SDTUsuariosSistemaWizard.gxTpr_Filtrousrnome = AV13FiltroUsrNome;
         AV11SDTUsuariosSistemaWizard.gxTpr_Filtrousremail = AV14FiltroUsrEmail;
         AV11SDTUsuariosSistemaWizard.gxTpr_Totalusuarios = AV15TotalRegistros;
         AV8WebSession.Set("PELNORA027_SDTUsuariosSistemaWizard", AV11SDTUsuariosSistemaWizard.ToXml(false, true, "SDTUsuariosSistemaWizard", ""));
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         // Connections are closed only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Builds the per-run objects and one-element buffers. The provider gets one buffer group per
      /// cursor, in the order getResults writes them; index 3 of cursor 0 holds the null flag of
      /// the partner key.
      /// </summary>
      public override void initialize( )
      {
         AV8WebSession = context.GetSession();
         AV11SDTUsuariosSistemaWizard = new SdtSDTUsuariosSistemaWizard(context);
         scmdbuf = "";
         lV13FiltroUsrNome = "";
         lV14FiltroUsrEmail = "";
         A24UsrNome = "";
         A486UsrEmail = "";
         A1405UsrChaveParceiro = "";
         A1404UsrTipo = "";
         P008K2_A491UsrCodigo = new long[1] ;
         P008K2_A1404UsrTipo = new string[] {""} ;
         P008K2_A1405UsrChaveParceiro = new string[] {""} ;
         P008K2_n1405UsrChaveParceiro = new bool[] {false} ;
         P008K2_A486UsrEmail = new string[] {""} ;
         P008K2_A24UsrNome = new string[] {""} ;
         P008K3_A491UsrCodigo = new long[1] ;
         P008K3_A1EmpCodigo = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc069__default(),
            new Object[][] {
                new Object[] {
               P008K2_A491UsrCodigo, P008K2_A1404UsrTipo, P008K2_A1405UsrChaveParceiro, P008K2_n1405UsrChaveParceiro, P008K2_A486UsrEmail, P008K2_A24UsrNome
               }
               , new Object[] {
               P008K3_A491UsrCodigo, P008K3_A1EmpCodigo
               }
            }
         );
         context.Gx_err = 0 ;
      }

      private short AV15TotalRegistros ;
      /// <summary>
      /// Set to 1 by the inner cursor loop when the current user already has a row for the company.
      /// </summary>
      private short AV22GXLvl26 ;
      private long AV12EmpCodigo ;
      private long A491UsrCodigo ;
      private long A1EmpCodigo ;
      private string scmdbuf ;
      private bool AV16isParceiro ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for the partner key of the current row.
      /// </summary>
      private bool n1405UsrChaveParceiro ;
      private string AV13FiltroUsrNome ;
      private string AV14FiltroUsrEmail ;
      private string AV18ChaveParceiro ;
      private string lV13FiltroUsrNome ;
      private string lV14FiltroUsrEmail ;
      private string A24UsrNome ;
      private string A486UsrEmail ;
      private string A1405UsrChaveParceiro ;
      private string A1404UsrTipo ;
      private GeneXus.Http.IGxSession AV8WebSession ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P008K2_A491UsrCodigo ;
      private string[] P008K2_A1404UsrTipo ;
      private string[] P008K2_A1405UsrChaveParceiro ;
      private bool[] P008K2_n1405UsrChaveParceiro ;
      private string[] P008K2_A486UsrEmail ;
      private string[] P008K2_A24UsrNome ;
      private long[] P008K3_A491UsrCodigo ;
      private long[] P008K3_A1EmpCodigo ;
      /// <summary>
      /// Holds the last count set by executeUdp.
      /// </summary>
      private short aP5_TotalRegistros ;
      private SdtSDTUsuariosSistemaWizard AV11SDTUsuariosSistemaWizard ;
   }

   /// <summary>
   /// Supplies the SQL text, parameter binding and result mapping for the two cursors that pnuc069
   /// opens by index.
   /// </summary>
   public class pnuc069__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Returns the SELECT text and a three-entry flag array; entry i is 1 when condition i (name,
      /// email, partner key) is left out. For example, an empty name, email 'x' and isParceiro
      /// false give WHERE ([UsrEmail] like ...) and flags {1,0,1}.
      /// </summary>
      protected Object[] conditional_P008K2( IGxContext context ,
                                             string AV13FiltroUsrNome ,
                                             string AV14FiltroUsrEmail ,
                                             bool AV16isParceiro ,
                                             string A24UsrNome ,
                                             string A486UsrEmail ,
                                             string A1405UsrChaveParceiro ,
                                             string AV18ChaveParceiro ,
                                             string A1404UsrTipo )
      {
         string sWhereString = "";
         string scmdbuf;
         short[] GXv_int1;
         GXv_int1 = new short [3] ;
         Object[] GXv_Object2;
         GXv_Object2 = new Object [2] ;
         // WITH (NOLOCK) reads without shared locks, so rows from uncommitted transactions can be
         // included.
         scmdbuf = "SELECT DISTINCT [UsrCodigo], [UsrTipo], [UsrChaveParceiro], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK)";
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV13FiltroUsrNome))) )
         {
            // A condition is joined with and only when one is already present, so the clause never
            // starts with and.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
            {
               sWhereString = sWhereString + " and ([UsrNome] like '%' + @lV13FiltroUsrNome + '%')";
            }
            else
            {
               sWhereString = sWhereString + " ([UsrNome] like '%' + @lV13FiltroUsrNome + '%')";
            }
         }
         else
         {
            GXv_int1[0] = 1 ;
         }
         if ( ! (String.IsNullOrEmpty(StringUtil.RTrim( AV14FiltroUsrEmail))) )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
            {
               sWhereString = sWhereString + " and ([UsrEmail] like '%' + @lV14FiltroUsrEmail + '%')";
            }
            else
            {
               sWhereString = sWhereString + " ([UsrEmail] like '%' + @lV14FiltroUsrEmail + '%')";
            }
         }
         else
         {
            GXv_int1[1] = 1 ;
         }
         if ( AV16isParceiro )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
            {
               sWhereString = sWhereString + " and ([UsrChaveParceiro] = @AV18ChaveParceiro)";
            }
            else
            {
               sWhereString = sWhereString + " ([UsrChaveParceiro] = @AV18ChaveParceiro)";
            }
         }
         else
         {
            GXv_int1[2] = 1 ;
         }
         // The user type condition is a literal, so it adds no parameter and no flag entry.
         if ( AV16isParceiro )
         {
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
            {
               sWhereString = sWhereString + " and ([UsrTipo] = 'N')";
            }
            else
            {
               sWhereString = sWhereString + " ([UsrTipo] = 'N')";
            }
         }
         // WHERE is added only when at least one condition exists; otherwise every user row is
         // read.
         if ( ! String.IsNullOrEmpty(StringUtil.RTrim( sWhereString)) )
         {
            scmdbuf = scmdbuf + " WHERE" + sWhereString;
         }
         scmdbuf = scmdbuf + "";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      /// <summary>
      /// Only cursor 0 has dynamic SQL; any other cursor falls through to the base class.
      /// </summary>
      public override Object [] getDynamicStatement( int cursor ,
            IGxContext context ,
            Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P008K2(context, (string)dynConstraints[0] , (string)dynConstraints[1] , (bool)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] , (string)dynConstraints[7] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      /// <summary>
      /// The order of cursors here must match the indexes used in execute, readNext, close and
      /// getResults.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
         };
      }

      /// <summary>
      /// Static and built once, so all instances share the same definitions.
      /// </summary>
      private static CursorDef[] def;
      /// <summary>
      /// Each parameter entry gives a name, type, size and scale; P008K2 lists all three parameters
      /// even though the built statement may use fewer.
      /// </summary>
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP008K3;
            prmP008K3 = new Object[] {
            new Object[] {"@UsrCodigo",SqlDbType.Decimal,10,0} ,
            new Object[] {"@AV12EmpCodigo",SqlDbType.Decimal,10,0}
            } ;
            Object[] prmP008K2;
            prmP008K2 = new Object[] {
            new Object[] {"@lV13FiltroUsrNome",SqlDbType.VarChar,120,0} ,
            new Object[] {"@lV14FiltroUsrEmail",SqlDbType.VarChar,80,0} ,
            new Object[] {"@AV18ChaveParceiro",SqlDbType.VarChar,40,0}
            } ;
            def= new CursorDef[] {
                new CursorDef("P008K2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K2, 100,0,true,false )
               ,new CursorDef("P008K3", "SELECT [UsrCodigo], [EmpCodigo] FROM [TNUC002Empresas] WITH (NOLOCK) WHERE [UsrCodigo] = @UsrCodigo and [EmpCodigo] = @AV12EmpCodigo ORDER BY [UsrCodigo], [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP008K3,1,0,false,true )
            };
         }
      }

      /// <summary>
      /// Column numbers are 1-based and follow the SELECT column order; for cursor 0, column 3 is
      /// read twice, once for its value and once for its null flag.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[3])[0] = rslt.wasNull(3);
                  ((string[]) buf[4])[0] = rslt.getVarchar(4);
                  ((string[]) buf[5])[0] = rslt.getVarchar(5);
                  return;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  return;
      }
   }

      /// <summary>
      /// For cursor 0, parms holds three flags followed by three values, and positions are numbered
      /// only across the values whose flag is 0. For example, flags {1,0,0} bind the email as 1 and
      /// the partner key as 2.
      /// </summary>
      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  short gxdynsqlsts = 0;
                  if ( (short)parms[0] == 0 )
                  {
                     gxdynsqlsts = (short)(gxdynsqlsts+1);
                     stmt.SetParameter((int)(gxdynsqlsts), (string)parms[3]);
                  }
                  if ( (short)parms[1] == 0 )
                  {
                     gxdynsqlsts = (short)(gxdynsqlsts+1);
                     stmt.SetParameter((int)(gxdynsqlsts), (string)parms[4]);
                  }
                  if ( (short)parms[2] == 0 )
                  {
                     gxdynsqlsts = (short)(gxdynsqlsts+1);
                     stmt.SetParameter((int)(gxdynsqlsts), (string)parms[5]);
                  }
                  return;
               case 1 :
                  // Cursor 1 always binds both keys, UsrCodigo first and then the company code.
                  stmt.SetParameter(1, (long)parms[0]);
                  stmt.SetParameter(2, (long)parms[1]);
                  return;
      }
   }

   }

}
