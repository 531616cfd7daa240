/*
 * Loads an authenticated user's session data and can store it in the web session. The user row is
 * read by code, or by e-mail when the code is 0. ExecutePrivate then fills the session data from
 * the row and calls pnuc481 for the companies, followed by pnuc142 for the access lists. That
 * order is needed because the access lists depend on the company chosen first. The helper class
 * pnuc723__default builds the lookup statement at run time from the two inputs and maps the single
 * row back into the buffers that initialize creates.
 */
using System;
using System.Text;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Fills the session data of a user who has already been authenticated: the user row (by code,
   /// or by e-mail when the code is 0), the current company and the company list (pnuc481) and the
   /// access lists (pnuc142). The result is kept in the web session under the given name, in the
   /// XML form that pnuc004 reads back.
   /// </summary>
   public class pnuc723 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: creates its own context and data stores, and IsMain makes cleanup close
      /// the connections.
      /// </summary>
      public pnuc723( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Called from another procedure: shares that context, so cleanup leaves its connections
      /// open.
      /// </summary>
      public pnuc723( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// With no matching user the session data comes back empty (Usuariologado 0) and nothing is
      /// stored in the session.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           string aP1_UsrEmail ,
                           bool aP2_isDorraViaWeb ,
                           string aP3_SessionName ,
                           out SdtVariaveisGlobais aP4_VariaveisGlobais )
      {
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV10UsrEmail = aP1_UsrEmail;
         this.AV11isDorraViaWeb = aP2_isDorraViaWeb;
         this.AV12SessionName = aP3_SessionName;
         this.AV8VariaveisGlobais = new SdtVariaveisGlobais(context) ;
         // initialize must run before ExecutePrivate, since it creates the cursor buffers and
         // fetches the web session.
         initialize();
         ExecutePrivate();
         aP4_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      /// <summary>
      /// Returns the session data directly; execute also writes it to the aP4 field passed as its
      /// out argument.
      /// </summary>
      public SdtVariaveisGlobais executeUdp( long aP0_UsrCodigo ,
                                             string aP1_UsrEmail ,
                                             bool aP2_isDorraViaWeb ,
                                             string aP3_SessionName )
      {
         execute(aP0_UsrCodigo, aP1_UsrEmail, aP2_isDorraViaWeb, aP3_SessionName, out aP4_VariaveisGlobais);
         return AV8VariaveisGlobais ;
      }

      /// <summary>
      /// Takes the same inputs as execute, but runs through SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 string aP1_UsrEmail ,
                                 bool aP2_isDorraViaWeb ,
                                 string aP3_SessionName ,
                                 out SdtVariaveisGlobais aP4_VariaveisGlobais )
      {
         this.AV9UsrCodigo = aP0_UsrCodigo;
         this.AV10UsrEmail = aP1_UsrEmail;
         this.AV11isDorraViaWeb = aP2_isDorraViaWeb;
         this.AV12SessionName = aP3_SessionName;
         this.AV8VariaveisGlobais = new SdtVariaveisGlobais(context) ;
         SubmitImpl();
         aP4_VariaveisGlobais=this.AV8VariaveisGlobais;
      }

      protected override void ExecutePrivate( )
      {
         AV13isUsuarioEncontrado = false;
         // Blanks around the e-mail are trimmed before it is bound, so padding in the input does
         // not reach the query.
         AV10UsrEmail = StringUtil.Trim( AV10UsrEmail);
         // dynParam hands the code and e-mail to pnuc723__default.conditional_P01JS2, which picks
         // the WHERE clause before execute binds the same two values.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              AV9UsrCodigo ,
                                              AV10UsrEmail } ,
                                              new int[]{
                                              TypeConstants.LONG
                                              }
         });
         /* Using cursor P01JS2 */
         pr_default.execute(0, new Object[] {AV9UsrCodigo, AV10UsrEmail});
         // The user is read by code when one is given, otherwise by e-mail.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A491UsrCodigo = P01JS2_A491UsrCodigo[0];
            A486UsrEmail = P01JS2_A486UsrEmail[0];
            A24UsrNome = P01JS2_A24UsrNome[0];
            A1404UsrTipo = P01JS2_A1404UsrTipo[0];
            A1405UsrChaveParceiro = P01JS2_A1405UsrChaveParceiro[0];
            n1405UsrChaveParceiro = P01JS2_n1405UsrChaveParceiro[0];
            A2319UsrTpoLogin = P01JS2_A2319UsrTpoLogin[0];
            n2319UsrTpoLogin = P01JS2_n2319UsrTpoLogin[0];
            A2096UsrEmailConfirmado = P01JS2_A2096UsrEmailConfirmado[0];
            n2096UsrEmailConfirmado = P01JS2_n2096UsrEmailConfirmado[0];
            A2098UsrEmailLimiteLogin = P01JS2_A2098UsrEmailLimiteLogin[0];
            n2098UsrEmailLimiteLogin = P01JS2_n2098UsrEmailLimiteLogin[0];
            AV13isUsuarioEncontrado = true;
            // Keeping the found code matters when the lookup was by e-mail: a call with code 0
            // that finds user 42 passes 42 to pnuc481 and pnuc142.
            AV9UsrCodigo = A491UsrCodigo;
            AV8VariaveisGlobais.gxTpr_Isdorraviaweb = AV11isDorraViaWeb;
            AV8VariaveisGlobais.gxTpr_Usuariologado = A491UsrCodigo;
            AV8VariaveisGlobais.gxTpr_Nomeusuariologado = A24UsrNome;
            AV8VariaveisGlobais.gxTpr_Usremail = A486UsrEmail;
            AV8VariaveisGlobais.gxTpr_Usrtipo = A1404UsrTipo;
            AV8VariaveisGlobais.gxTpr_Usrchaveparceiro = A1405UsrChaveParceiro;
            // The installation's DorraVia type (GALRORIO's, through pnuc547), which the pages and the
            // master page compare with 1 (in-house) and 2 or 3 (cloud).
            AV8VariaveisGlobais.gxTpr_Tipodorravia = new pnuc547(context).executeUdp( );
            // A null or zero login type is the password login (1), as pnuc003 reads it.
            if ( (n2319UsrTpoLogin||(0==A2319UsrTpoLogin)) )
            {
               AV8VariaveisGlobais.gxTpr_Tipologin = 1;
            }
            else
            {
               // Any other stored login type is passed through: 2 stays 2, while null or 0 becomes
               // 1.
               AV8VariaveisGlobais.gxTpr_Tipologin = A2319UsrTpoLogin;
            }
            // A null confirmation counts as confirmed, as in pnuc003.
            AV8VariaveisGlobais.gxTpr_Usremailconfirmado = (bool)(A2096UsrEmailConfirmado||n2096UsrEmailConfirmado);
            // Copied as read, so a null limit arrives as DateTime.MinValue from the buffer.
            AV8VariaveisGlobais.gxTpr_Usremaillimitelogin = A2098UsrEmailLimiteLogin;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // With no user row, the companies, access lists and session storage are all skipped and
         // the empty data is returned.
         if ( AV13isUsuarioEncontrado )
         {
            /* Execute user subroutine: 'PREENCHE EMPRESAS' */
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // Runs after the company is chosen, because the access lists are read for the current
            // company and profile.
            new pnuc142(context ).execute( ref  AV8VariaveisGlobais) ;
            // A blank session name still returns the filled data, but nothing is stored in the
            // session.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV12SessionName)) )
            {
               // Stored as XML under the root name VariaveisGlobais, keyed by the caller's session
               // name.
               AV17WebSession.Set(AV12SessionName, AV8VariaveisGlobais.ToXml(false, true, "VariaveisGlobais", ""));
            }
         }
         cleanup();
      }

      /// <summary>
      /// pnuc481 sets the current company (with its environment and the user's profile) and the
      /// list of the other companies. Its error outputs leave the user without a company, which
      /// the callers send to the company choice page.
      /// </summary>
      protected void S111( )
      {
         /* 'PREENCHE EMPRESAS' Routine */
         returnInSub = false;
         // AV9UsrCodigo holds the code of the row found in the read loop, not necessarily the
         // value passed in.
         new pnuc481(context ).execute(  AV9UsrCodigo, ref  AV8VariaveisGlobais, out  AV14ErrorCode, out  AV15ErrorDsc) ;
      }

      public override void cleanup( )
      {
         // Runs on every exit, closing the cursor; a standalone run also closes the connections.
         CloseCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         AV15ErrorDsc = "";
         // The session is taken once here and written only at the end of ExecutePrivate, after the
         // access lists are loaded.
         AV17WebSession = context.GetSession();
         P01JS2_A491UsrCodigo = new long[1] ;
         P01JS2_A486UsrEmail = new string[] {""} ;
         P01JS2_A24UsrNome = new string[] {""} ;
         P01JS2_A1404UsrTipo = new string[] {""} ;
         P01JS2_A1405UsrChaveParceiro = new string[] {""} ;
         P01JS2_n1405UsrChaveParceiro = new bool[] {false} ;
         P01JS2_A2319UsrTpoLogin = new short[1] ;
         P01JS2_n2319UsrTpoLogin = new bool[] {false} ;
         P01JS2_A2096UsrEmailConfirmado = new bool[] {false} ;
         P01JS2_n2096UsrEmailConfirmado = new bool[] {false} ;
         P01JS2_A2098UsrEmailLimiteLogin = new DateTime[] {DateTime.MinValue} ;
         P01JS2_n2098UsrEmailLimiteLogin = new bool[] {false} ;
         A486UsrEmail = "";
         A24UsrNome = "";
         A1404UsrTipo = "";
         A1405UsrChaveParceiro = "";
         A2098UsrEmailLimiteLogin = DateTime.MinValue;
         // The buffer array must keep the order that getResults writes: value slots, with a null
         // flag after each nullable column.
         pr_default = new DataStoreProvider(context, new pnuc723__default(),
            new Object[][] {
                new Object[] {
               P01JS2_A491UsrCodigo, P01JS2_A486UsrEmail, P01JS2_A24UsrNome, P01JS2_A1404UsrTipo, P01JS2_A1405UsrChaveParceiro, P01JS2_n1405UsrChaveParceiro, P01JS2_A2319UsrTpoLogin, P01JS2_n2319UsrTpoLogin, P01JS2_A2096UsrEmailConfirmado, P01JS2_n2096UsrEmailConfirmado,
               P01JS2_A2098UsrEmailLimiteLogin, P01JS2_n2098UsrEmailLimiteLogin
               }
            }
         );
      }

      private short A2319UsrTpoLogin ;
      private short AV14ErrorCode ;
      private long AV9UsrCodigo ;
      private long A491UsrCodigo ;
      private DateTime A2098UsrEmailLimiteLogin ;
      private bool AV11isDorraViaWeb ;
      private bool AV13isUsuarioEncontrado ;
      private bool returnInSub ;
      private bool n1405UsrChaveParceiro ;
      private bool n2319UsrTpoLogin ;
      private bool A2096UsrEmailConfirmado ;
      private bool n2096UsrEmailConfirmado ;
      private bool n2098UsrEmailLimiteLogin ;
      private string AV10UsrEmail ;
      private string AV12SessionName ;
      private string AV15ErrorDsc ;
      private string A486UsrEmail ;
      private string A24UsrNome ;
      private string A1404UsrTipo ;
      private string A1405UsrChaveParceiro ;
      private IGxSession AV17WebSession ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtVariaveisGlobais AV8VariaveisGlobais ;
      private IDataStoreProvider pr_default ;
      private long[] P01JS2_A491UsrCodigo ;
      private string[] P01JS2_A486UsrEmail ;
      private string[] P01JS2_A24UsrNome ;
      private string[] P01JS2_A1404UsrTipo ;
      private string[] P01JS2_A1405UsrChaveParceiro ;
      private bool[] P01JS2_n1405UsrChaveParceiro ;
      private short[] P01JS2_A2319UsrTpoLogin ;
      private bool[] P01JS2_n2319UsrTpoLogin ;
      private bool[] P01JS2_A2096UsrEmailConfirmado ;
      private bool[] P01JS2_n2096UsrEmailConfirmado ;
      private DateTime[] P01JS2_A2098UsrEmailLimiteLogin ;
      private bool[] P01JS2_n2098UsrEmailLimiteLogin ;
      private SdtVariaveisGlobais aP4_VariaveisGlobais ;
   }

   /// <summary>
   /// Builds the user lookup at run time, because its WHERE clause depends on whether a code was
   /// given.
   /// </summary>
   public class pnuc723__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Cursor 0 filters by the user code when it is not 0, otherwise by the e-mail; the
      /// parameter that is not in the statement is flagged as not bound.
      /// </summary>
      protected Object[] conditional_P01JS2( IGxContext context ,
                                             long AV9UsrCodigo ,
                                             string AV10UsrEmail )
      {
         StringBuilder sWhereString = new StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         scmdbuf = "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrNome], [UsrTipo], [UsrChaveParceiro], [UsrTpoLogin], [UsrEmailConfirmado], [UsrEmailLimiteLogin] FROM [TNUC002] WITH (NOLOCK)";
         // Worked case: code 42 gives WHERE ([UsrCodigo] = @AV9UsrCodigo) with flags {0,1},
         // marking the e-mail as unbound. Code 0 gives the e-mail clause with flags {1,0}.
         if ( ! (0==AV9UsrCodigo) )
         {
            AddWhere(sWhereString, "([UsrCodigo] = @AV9UsrCodigo)");
            GXv_int1[1] = 1;
         }
         else
         {
            AddWhere(sWhereString, "([UsrEmail] = @AV10UsrEmail)");
            GXv_int1[0] = 1;
         }
         scmdbuf = scmdbuf + sWhereString;
         // With TOP 1, this ordering makes the lowest code win when several users share one
         // e-mail.
         scmdbuf = scmdbuf + " ORDER BY [UsrCodigo]";
         // The returned pair is the statement text followed by the per-parameter flags, in the
         // order the data store expects.
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object[] getDynamicStatement( int cursor ,
                                                    IGxContext context ,
                                                    Object[] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                     return conditional_P01JS2(context, (long)dynConstraints[0] , (string)dynConstraints[1] );
         }
         // Cursors other than 0 fall back to the base class.
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01JS2;
            // Parameter order here is the order of the flags in conditional_P01JS2: code first,
            // e-mail second.
            prmP01JS2 = new Object[] {
            new ParDef("@AV9UsrCodigo",GXType.Int64,10,0) ,
            new ParDef("@AV10UsrEmail",GXType.NVarChar,80,0)
            };
            def= new CursorDef[] {
                new CursorDef("P01JS2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01JS2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Only UsrChaveParceiro, UsrTpoLogin, UsrEmailConfirmado and UsrEmailLimiteLogin
               // carry null flags. ExecutePrivate reads two of those flags to default the login
               // type and the confirmation.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getVarchar(5);
                  ((bool[]) buf[5])[0] = rslt.wasNull(5);
                  ((short[]) buf[6])[0] = rslt.getShort(6);
                  ((bool[]) buf[7])[0] = rslt.wasNull(6);
                  ((bool[]) buf[8])[0] = rslt.getBool(7);
                  ((bool[]) buf[9])[0] = rslt.wasNull(7);
                  ((DateTime[]) buf[10])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[11])[0] = rslt.wasNull(8);
                  return;
         }
      }

   }

}
