/*
 * Sends a confirmation email to a user and records the token it carries. executePrivate resolves
 * the recipient in S111, then makes a GUID and builds an encrypted link to pelnora168.aspx holding
 * it. The link's base is the request's BaseURL or, if that is empty, the WsvDireccion read by
 * cursor P01D92. S121 assembles the mail items around the link and renders them through pnuc523.
 * The mail is queued with pnuc372, and only if that succeeds is pnuc640 called with the user code
 * and GUID, followed by a commit or rollback. pnuc638__default defines both SQL cursors and fills
 * the arrays registered in initialize.
 */
using GeneXus;
using System;
using System.Data;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Encryption;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   public class pnuc638 : GXProcedure
   {
      public pnuc638( )
      {
         /* Constructor for standalone running */
         context = new GxContext( );
         DataStoreUtil.LoadDataStores(context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Both constructors fetch the "Default" data store; only the standalone one builds its own
      /// context.
      /// </summary>
      public pnuc638( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// ErrorDsc and Exception start empty. A non-empty ErrorDsc carries an error text from a
      /// called procedure, and a non-empty Exception carries a caught exception or pnuc640's
      /// report.
      /// </summary>
      public void execute( long aP0_UsrCodigo ,
                           string aP1_pUsrEmail ,
                           string aP2_pUsrNome ,
                           out string aP3_ErrorDsc ,
                           out string aP4_Exception )
      {
         this.AV24UsrCodigo = aP0_UsrCodigo;
         this.AV17pUsrEmail = aP1_pUsrEmail;
         this.AV18pUsrNome = aP2_pUsrNome;
         this.AV8ErrorDsc = "" ;
         this.AV9Exception = "" ;
         initialize();
         executePrivate();
         aP3_ErrorDsc=this.AV8ErrorDsc;
         aP4_Exception=this.AV9Exception;
      }

      /// <summary>
      /// Returns the Exception text; the fifth out argument of execute is stored in the
      /// aP4_Exception field.
      /// </summary>
      public string executeUdp( long aP0_UsrCodigo ,
                                string aP1_pUsrEmail ,
                                string aP2_pUsrNome ,
                                out string aP3_ErrorDsc )
      {
         execute(aP0_UsrCodigo, aP1_pUsrEmail, aP2_pUsrNome, out aP3_ErrorDsc, out aP4_Exception);
         return AV9Exception ;
      }

      /// <summary>
      /// Copies the inputs into a new standalone instance and queues it; both outs are read from
      /// this instance, not from the queued run.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 string aP1_pUsrEmail ,
                                 string aP2_pUsrNome ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Exception )
      {
         pnuc638 objpnuc638;
         objpnuc638 = new pnuc638();
         objpnuc638.AV24UsrCodigo = aP0_UsrCodigo;
         objpnuc638.AV17pUsrEmail = aP1_pUsrEmail;
         objpnuc638.AV18pUsrNome = aP2_pUsrNome;
         objpnuc638.AV8ErrorDsc = "" ;
         objpnuc638.AV9Exception = "" ;
         objpnuc638.context.SetSubmitInitialConfig(context);
         objpnuc638.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpnuc638);
         aP3_ErrorDsc=this.AV8ErrorDsc;
         aP4_Exception=this.AV9Exception;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc638)(stateInfo)).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
            throw;
         }
      }

      void executePrivate( )
      {
         try
         {
            /* Execute user event: S111 */
            S111 ();
            // Set only when S111 finds user code 0, so no GUID, link or mail is produced and
            // ErrorDsc holds the text from pcfe025.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // A new GUID is made on each call; the same value goes into the link and to pnuc640,
            // so the stored token matches the mailed link.
            AV10GUID = Guid.NewGuid();
            // A blank BaseURL switches the link base to the WsvDireccion stored in TNUC011.
            if ( String.IsNullOrEmpty(StringUtil.RTrim( AV27HttpRequest.BaseURL)) )
            {
               /* Using cursor P01D92 */
               pr_default.execute(0);
               // The break and TOP 1 limit the read to one row. If no row exists, the link stays
               // the empty string set in initialize and the mail is still built.
               while ( (pr_default.getStatus(0) != 101) )
               {
                  A214WsvCodigo = P01D92_A214WsvCodigo[0];
                  A1000WsvDireccion = P01D92_A1000WsvDireccion[0];
                  n1000WsvDireccion = P01D92_n1000WsvDireccion[0];
                  GXKey = Crypto.GetSiteKey( );
                  // The plain text is the page name followed by the URL-encoded GUID; a checksum
                  // of length 6 is appended, and the whole is encrypted with the site key. The
                  // base is joined to the page name with no separator added.
                  GXEncryptionTmp = "pelnora168.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV10GUID.ToString()));
                  AV14LinkConfirmarUsuario = StringUtil.Trim( A1000WsvDireccion) + "pelnora168.aspx?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
                  /* Exiting from a For First loop. */
                  if (true) break;
               }
               pr_default.close(0);
            }
            else
            {
               GXKey = Crypto.GetSiteKey( );
               GXEncryptionTmp = "pelnora168.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV10GUID.ToString()));
               // Same query string as the table branch; only the base address differs.
               AV14LinkConfirmarUsuario = StringUtil.Trim( AV27HttpRequest.BaseURL) + "pelnora168.aspx?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            }
            /* Execute user event: S121 */
            S121 ();
            // S121 never sets returnInSub; this exit is taken when rendering the mail failed.
            if ( returnInSub || AV11isErro )
            {
               cleanup();
               if (true) return;
            }
            // Fresh queue objects each run, holding exactly one send item addressed to the email
            // resolved in S111.
            AV20SDTFila_Email = new SdtSDTFila_Email(context);
            AV21SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV21SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV25UsrEmail;
            AV21SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV22TituloEmail;
            AV21SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV16Mensagem;
            AV20SDTFila_Email.gxTpr_Sending.Add(AV21SDTFila_Email_Sending, 0);
            // pnuc372 reports failure through isErro and writes its error text into ErrorDsc.
            new pnuc372(context ).execute(  ref  AV20SDTFila_Email,  4,  0L,  "",  false,  0L,  false,  true, out  AV11isErro, out  AV8ErrorDsc) ;
            if ( ! AV11isErro )
            {
               // On success the error text is cleared. If pnuc372 fails, neither pnuc640, a commit
               // nor a rollback runs here, and ErrorDsc keeps pnuc372's text.
               AV8ErrorDsc = "";
               new pnuc640(context ).execute(  AV24UsrCodigo,  AV10GUID,  out  AV9Exception) ;
               // Commit only when pnuc640 returns an empty exception text; any text triggers a
               // rollback of the default data store.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Exception)) )
               {
                  context.CommitDataStores("pnuc638", pr_default);
               }
               else
               {
                  context.RollbackDataStores("pnuc638", pr_default);
               }
            }
         }
         catch ( Exception e )
         {
            // A thrown exception is reported as text instead of escaping; ErrorDsc keeps whatever
            // it held, and no rollback is made on this path.
            AV9Exception = e.ToString();
         }
         // Cleanup is reached on every path, including both early returns above.
         cleanup();
      }

      /// <summary>
      /// Resolves the recipient into UsrEmail and UsrNome, or flags an early exit when no user code
      /// was given.
      /// </summary>
      protected void S111( )
      {
         /* 'GETDADOS' Routine */
         if ( 0L == AV24UsrCodigo )
         {
            GXt_char1 = AV8ErrorDsc;
            // The message text for the zero-code case comes from pcfe025 and is stored as
            // ErrorDsc.
            new pcfe025(context ).execute(  872L,  0L, out  GXt_char1) ;
            AV8ErrorDsc = GXt_char1;
            returnInSub = true;
            if (true) return;
         }
         // One blank parameter is enough to load both values from TNUC002. For example, an email
         // given with a blank name is ignored in favour of the stored email.
         if ( ( StringUtil.StrCmp(StringUtil.RTrim( AV17pUsrEmail), "") == 0 ) || ( StringUtil.StrCmp(StringUtil.RTrim( AV18pUsrNome), "") == 0 ) )
         {
            /* Using cursor P01D93 */
            pr_default.execute(1, new Object[] {AV24UsrCodigo});
            // If no user row matches, UsrEmail and UsrNome stay empty from initialize, so the mail
            // is built for an empty recipient.
            while ( (pr_default.getStatus(1) != 101) )
            {
               A491UsrCodigo = P01D93_A491UsrCodigo[0];
               A486UsrEmail = P01D93_A486UsrEmail[0];
               A24UsrNome = P01D93_A24UsrNome[0];
               AV25UsrEmail = A486UsrEmail;
               AV26UsrNome = A24UsrNome;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         else
         {
            AV25UsrEmail = AV17pUsrEmail;
            AV26UsrNome = AV18pUsrNome;
         }
      }

      /// <summary>
      /// Builds the body items in order: a greeting, two type-4 items, the instruction text, two
      /// more type-4 items, and the button. Only type 1 items get text and only the type 3 item
      /// gets a button; type-4 items have no fields set.
      /// </summary>
      protected void S121( )
      {
         /* 'EMAILCONFIRMACAO' Routine */
         AV22TituloEmail = "Confirmaci\x00F3n de email";
         AV19SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 1;
         AV13Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a) " + StringUtil.Trim( AV26UsrNome);
         AV19SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 1;
         AV13Item.gxTpr_Texto.gxTpr_Texto = "Solicitamos que ponga un clic en el bot\x00F3n abajo para hacer la confirmaci\x00F3n de su email.";
         AV19SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV13Item, 0);
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV13Item.gxTpr_Tipodado = 3;
         AV13Item.gxTpr_Botao.gxTpr_Nome = "Confirmar Email";
         // The button carries the link built in executePrivate, so S121 must run after it.
         AV13Item.gxTpr_Botao.gxTpr_Link = StringUtil.Trim( AV14LinkConfirmarUsuario);
         AV19SDTDadosEmail.Add(AV13Item, 0);
         // The request's server host is passed to pnuc523 in lower case.
         AV23UrlHost = AV27HttpRequest.ServerHost;
         AV23UrlHost = StringUtil.Lower( AV23UrlHost);
         // pnuc523 reports errors as an integer flag, so isErro goes through a short round trip.
         // A set flag stops the procedure before pnuc372 runs, keeping the error in ErrorDsc.
         GXt_int2 = Convert.ToInt16(AV11isErro);
         new pnuc523(context ).execute(  "",  0L, ref  AV22TituloEmail,  AV19SDTDadosEmail,  AV23UrlHost,  false,  false, out  AV16Mensagem, out  GXt_int2, out  AV8ErrorDsc) ;
         AV11isErro = Convert.ToBoolean(GXt_int2);
         // The item list is only input for pnuc523 and is emptied once the message is rendered.
         AV19SDTDadosEmail.Clear();
      }

      /// <summary>
      /// Closes connections only for a standalone instance, then ends the run.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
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
      /// Runs on each execute call and resets all state. The buffer arrays are registered with the
      /// provider in cursor order (P01D92 first, P01D93 second), and getResults writes into them by
      /// those same positions.
      /// </summary>
      public override void initialize( )
      {
         AV10GUID = Guid.Empty;
         AV27HttpRequest = new GxHttpRequest( context);
         scmdbuf = "";
         P01D92_A214WsvCodigo = new long[1] ;
         P01D92_A1000WsvDireccion = new string[] {""} ;
         P01D92_n1000WsvDireccion = new bool[] {false} ;
         A1000WsvDireccion = "";
         AV14LinkConfirmarUsuario = "";
         GXKey = "";
         GXEncryptionTmp = "";
         AV20SDTFila_Email = new SdtSDTFila_Email(context);
         AV21SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV25UsrEmail = "";
         AV22TituloEmail = "";
         AV16Mensagem = "";
         GXt_char1 = "";
         P01D93_A491UsrCodigo = new long[1] ;
         P01D93_A486UsrEmail = new string[] {""} ;
         P01D93_A24UsrNome = new string[] {""} ;
         A486UsrEmail = "";
         A24UsrNome = "";
         AV26UsrNome = "";
         AV19SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV13Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23UrlHost = "";
         pr_default = new DataStoreProvider(context, new pnuc638__default(),
            new Object[][] {
                new Object[] {
               P01D92_A214WsvCodigo, P01D92_A1000WsvDireccion, P01D92_n1000WsvDireccion
               }
               , new Object[] {
               P01D93_A491UsrCodigo, P01D93_A486UsrEmail, P01D93_A24UsrNome
               }
            }
         );
         context.Gx_err = 0;
      }

      private int GXt_int2 ;
      private long AV24UsrCodigo ;
      private long A214WsvCodigo ;
      private long A491UsrCodigo ;
      private string scmdbuf ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private bool n1000WsvDireccion ;
      private bool AV11isErro ;
      private string AV16Mensagem ;
      private string AV17pUsrEmail ;
      private string AV18pUsrNome ;
      private string AV9Exception ;
      private string A1000WsvDireccion ;
      private string AV14LinkConfirmarUsuario ;
      private string AV25UsrEmail ;
      private string AV22TituloEmail ;
      private string AV8ErrorDsc ;
      private string A486UsrEmail ;
      private string A24UsrNome ;
      private string AV26UsrNome ;
      private string AV23UrlHost ;
      private Guid AV10GUID ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01D92_A214WsvCodigo ;
      private string[] P01D92_A1000WsvDireccion ;
      private bool[] P01D92_n1000WsvDireccion ;
      private long[] P01D93_A491UsrCodigo ;
      private string[] P01D93_A486UsrEmail ;
      private string[] P01D93_A24UsrNome ;
      private string aP3_ErrorDsc ;
      private string aP4_Exception ;
      private GxHttpRequest AV27HttpRequest ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV19SDTDadosEmail ;
      private SdtSDTDadosEmail_SDTDadosEmailItem AV13Item ;
      private SdtSDTFila_Email AV20SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV21SDTFila_Email_Sending ;
   }

   /// <summary>
   /// Supplies SQL text, parameter binding and row mapping for both cursors used by pnuc638; cursor
   /// indexes 0 and 1 match the pr_default calls there.
   /// </summary>
   public class pnuc638__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         // The array order fixes the cursor numbers: def[0] is P01D92 and def[1] is P01D93.
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
       };
    }

    private static CursorDef[] def;
    /// <summary>
    /// def is static, so the definitions are built once and shared by every instance.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // P01D92 takes no parameters; its row filter is fixed in the SQL text.
          Object[] prmP01D92;
          prmP01D92 = new Object[] {
          };
          Object[] prmP01D93;
          prmP01D93 = new Object[] {
          new Object[] {"@AV24UsrCodigo",SqlDbType.Decimal,10,0}
          };
          def= new CursorDef[] {
              new CursorDef("P01D92", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 12 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01D92,1, GxCacheFrequency.OFF ,false,true)
             ,new CursorDef("P01D93", "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV24UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKNOTFOUND | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP01D93,1, GxCacheFrequency.OFF ,false,true)
          };
       }
    }

    /// <summary>
    /// Copies the current row into element 0 of each buffer array. Column ordinals are 1-based and
    /// follow the SELECT lists.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 also records whether WsvDireccion was NULL, which fills n1000WsvDireccion.
             case 0 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((bool[]) buf[2])[0] = rslt.wasNull(2);
                return;
             // Cursor 1 reads UsrCodigo, UsrEmail and UsrNome in select order.
             case 1 :
                ((long[]) buf[0])[0] = rslt.getLong(1);
                ((string[]) buf[1])[0] = rslt.getVarchar(2);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                return;
       }
    }

    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             case 1 :
                stmt.SetParameter(1, (long)parms[0]);
                return;
       }
    }

 }

}
