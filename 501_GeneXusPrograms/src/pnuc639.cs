/*
 * Sends a user an email whose button links to pelnora169.aspx with an encrypted new GUID, then
 * passes that GUID to pnuc640. S111 picks the recipient email and name from the arguments or from
 * the Usuarios row. ExecutePrivate builds the link, S121 renders the message through pnuc523, and
 * the message is queued through pnuc372. Only when queuing reports no error does pnuc640 run,
 * followed by a commit on success or a rollback otherwise. The shared returnInSub flag tells
 * ExecutePrivate to stop after a failing subroutine; errors return through ErrorDsc and thrown
 * exceptions through Exception.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.Programs;
using GeneXus.Programs.servicebus;
using GeneXus.Utils;
using GeneXus.Encryption;
namespace GeneXus.Programs {
   public class pnuc639 : GXProcedure
   {
      public pnuc639( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = this.context.GetDataStore("Dashboards");
         dsLogs = this.context.GetDataStore("Logs");
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, so cleanup leaves its connections open.
      /// </summary>
      public pnuc639( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Both outputs start empty, so a caller sees blank strings when nothing failed.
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
         ExecutePrivate();
         aP3_ErrorDsc=this.AV8ErrorDsc;
         aP4_Exception=this.AV9Exception;
      }

      /// <summary>
      /// Returns the Exception text and hands ErrorDsc back through its out parameter.
      /// </summary>
      public string executeUdp( long aP0_UsrCodigo ,
                                string aP1_pUsrEmail ,
                                string aP2_pUsrNome ,
                                out string aP3_ErrorDsc )
      {
         execute(aP0_UsrCodigo, aP1_pUsrEmail, aP2_pUsrNome, out aP3_ErrorDsc, out aP4_Exception);
         return AV9Exception ;
      }

      public void executeSubmit( long aP0_UsrCodigo ,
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
         SubmitImpl();
         aP3_ErrorDsc=this.AV8ErrorDsc;
         aP4_Exception=this.AV9Exception;
      }

      protected override void ExecutePrivate( )
      {
         // An exception thrown anywhere below is caught and its text is returned in Exception;
         // cleanup still runs afterwards.
         try
         {
            /* Execute user subroutine: 'VALIDAR DADOS' */
            S111 ();
            // returnInSub is set by S111 only when the user code is 0, and the run then ends with
            // the ErrorDsc it set.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // A new GUID is created per run. The same value goes into the link and later to
            // pnuc640, so it must be created once, before both.
            AV10GUID = Guid.NewGuid( );
            GXKey = Crypto.GetSiteKey( );
            // The payload is the page name plus the URL-encoded GUID. A 6-character checksum of it
            // is appended, UriEncrypt64 encrypts the whole with the site key, and the result
            // follows "?" after the base URL and the formatted page link.
            GXEncryptionTmp = "pelnora169.aspx"+GXUtil.UrlEncode(StringUtil.RTrim(AV10GUID.ToString()));
            AV15LinkLiberarUsuario = StringUtil.Trim( AV11HttpRequest.BaseURL) + formatLink("pelnora169.aspx") + "?" + UriEncrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey);
            /* Execute user subroutine: 'ENVIAR EMAIL' */
            S121 ();
            // S121 embeds the link built above in its button, so it must run after it. It sets
            // returnInSub when pnuc523 reports an error.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // A fresh queue object holds one sending item addressed to the email chosen in S111,
            // with the title and message produced by S121.
            AV20SDTFila_Email = new SdtSDTFila_Email(context);
            AV21SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV21SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV25UsrEmail;
            AV21SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV22TituloEmail;
            AV21SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV16Mensagem;
            AV20SDTFila_Email.gxTpr_Sending.Add(AV21SDTFila_Email_Sending, 0);
            // The call reports failure through AV12isErro and AV8ErrorDsc. On failure, neither
            // commit nor rollback is issued here and ErrorDsc keeps the reported text.
            new pnuc372(context ).execute(  ref  AV20SDTFila_Email,  4,  0,  "",  false,  0,  false,  true, out  AV12isErro, out  AV8ErrorDsc) ;
            if ( ! AV12isErro )
            {
               // Clears any text left in ErrorDsc by the successful queue call.
               AV8ErrorDsc = "";
               new pnuc640(context ).execute(  AV24UsrCodigo,  AV10GUID, out  AV9Exception) ;
               // A blank Exception from pnuc640 commits the default data store; any text rolls it
               // back.
               if ( StringUtil.StrCmp(StringUtil.RTrim( AV9Exception), "") == 0 )
               {
                  context.CommitDataStores("pnuc639",pr_default);
               }
               else
               {
                  context.RollbackDataStores("pnuc639",pr_default);
               }
            }
         }
         catch ( Exception e )
         {
            // Only the exception's text is kept; ErrorDsc may still hold a value set before the
            // throw.
            AV9Exception = e.ToString();
         }
         cleanup();
      }

      /// <summary>
      /// Chooses the recipient. A code of 0 fails with the text pcfe025 returns for 872L. When
      /// either argument is blank, both email and name come from the Usuarios row, so a given email
      /// is replaced too. If no row matches, both stay empty from initialize.
      /// </summary>
      protected void S111( )
      {
         /* 'VALIDAR DADOS' Routine */
         returnInSub = false;
         if ( 0 == AV24UsrCodigo )
         {
            // GXt_char1 is a temporary that receives pcfe025's out argument.
            GXt_char1 = AV8ErrorDsc;
            new pcfe025(context ).execute(  872L,  0L, out  GXt_char1) ;
            AV8ErrorDsc = GXt_char1;
            returnInSub = true;
            if (true) return;
         }
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17pUsrEmail)) || String.IsNullOrEmpty(StringUtil.RTrim( AV18pUsrNome)) )
         {
            /* Using cursor P01D72 */
            pr_default.execute(0, new Object[] {AV24UsrCodigo});
            // The query matches the key UsrCodigo, and the break keeps only the first row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A491UsrCodigo = P01D72_A491UsrCodigo[0];
               A486UsrEmail = P01D72_A486UsrEmail[0];
               A24UsrNome = P01D72_A24UsrNome[0];
               AV25UsrEmail = A486UsrEmail;
               AV26UsrNome = A24UsrNome;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(0);
         }
         else
         {
            AV25UsrEmail = AV17pUsrEmail;
            AV26UsrNome = AV18pUsrNome;
         }
      }

      /// <summary>
      /// Builds the message body as an ordered list of items. Type 1 items carry text, the type 3
      /// item carries the button name and link, and type 4 items have no fields set here.
      /// </summary>
      protected void S121( )
      {
         /* 'ENVIAR EMAIL' Routine */
         returnInSub = false;
         AV22TituloEmail = "Liberación de usuario";
         AV19SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a) "+StringUtil.Trim( AV26UsrNome);
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = "Identificamos la creación de un usuario en nuestra plataforma utilizando su correo electrónico.";
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = "Solicitamos que ponga un clic en el botón abajo y haga el proceso de liberación del usuario definiendo una nueva contraseña. Mientras este proceso no sea realizado no será posible iniciar sesión en la aplicación.";
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 4;
         AV19SDTDadosEmail.Add(AV14Item, 0);
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 3;
         AV14Item.gxTpr_Botao.gxTpr_Nome = "Liberar usuario";
         AV14Item.gxTpr_Botao.gxTpr_Link = StringUtil.Trim( AV15LinkLiberarUsuario);
         AV19SDTDadosEmail.Add(AV14Item, 0);
         // The current request's host, lower-cased, is passed to pnuc523 along with the title by
         // ref and the item list.
         AV23UrlHost = AV11HttpRequest.ServerHost;
         AV23UrlHost = StringUtil.Lower( AV23UrlHost);
         // pnuc523 returns its error flag as a number, so the bool passes through GXt_int2 and any
         // nonzero value becomes true.
         GXt_int2 = (short)((AV12isErro) ? 1 : 0);
         new pnuc523(context ).execute(  "",  0L, ref  AV22TituloEmail,  AV19SDTDadosEmail,  AV23UrlHost,  false,  false, out  AV16Mensagem, out  GXt_int2, out  AV8ErrorDsc) ;
         AV12isErro = (bool)(GXt_int2!=0);
         ((GXBaseList<SdtSDTDadosEmail_SDTDadosEmailItem>)AV19SDTDadosEmail).Clear();
         // The item list is already cleared at this point; only AV16Mensagem and AV22TituloEmail
         // carry the result forward.
         if ( AV12isErro )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Issues no commit; it closes cursors and, for a standalone run, connections.
      /// </summary>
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
         AV8ErrorDsc = "";
         AV9Exception = "";
         AV10GUID = (Guid)(System.Guid.Empty);
         AV15LinkLiberarUsuario = "";
         // Wraps the current HTTP request, which supplies BaseURL for the link and ServerHost in
         // S121.
         AV11HttpRequest = new GxHttpRequest( context);
         GXKey = "";
         GXEncryptionTmp = "";
         AV20SDTFila_Email = new SdtSDTFila_Email(context);
         AV21SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV25UsrEmail = "";
         AV22TituloEmail = "";
         AV16Mensagem = "";
         GXt_char1 = "";
         P01D72_A491UsrCodigo = new long[1] ;
         P01D72_A486UsrEmail = new string[] {""} ;
         P01D72_A24UsrNome = new string[] {""} ;
         A486UsrEmail = "";
         A24UsrNome = "";
         AV26UsrNome = "";
         AV19SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23UrlHost = "";
         // The Dashboards and Logs providers get no cursors. Only pr_default holds the Usuarios
         // query, with buffers matching getResults indexes 0 to 2.
         pr_dashboards = new DataStoreProvider(context, new pnuc639__dashboards(),
            new Object[][] {
            }
         );
         pr_logs = new DataStoreProvider(context, new pnuc639__logs(),
            new Object[][] {
            }
         );
         pr_default = new DataStoreProvider(context, new pnuc639__default(),
            new Object[][] {
                new Object[] {
               P01D72_A491UsrCodigo, P01D72_A486UsrEmail, P01D72_A24UsrNome
               }
            }
         );
      }

      private int GXt_int2 ;
      private long AV24UsrCodigo ;
      private long A491UsrCodigo ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXt_char1 ;
      private bool returnInSub ;
      private bool AV12isErro ;
      private string AV16Mensagem ;
      private string AV17pUsrEmail ;
      private string AV18pUsrNome ;
      private string AV8ErrorDsc ;
      private string AV9Exception ;
      private string AV15LinkLiberarUsuario ;
      private string AV25UsrEmail ;
      private string AV22TituloEmail ;
      private string A486UsrEmail ;
      private string A24UsrNome ;
      private string AV26UsrNome ;
      private string AV23UrlHost ;
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private Guid AV10GUID ;
      private GxHttpRequest AV11HttpRequest ;
      private SdtSDTFila_Email AV20SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV21SDTFila_Email_Sending ;
      private IDataStoreProvider pr_default ;
      private long[] P01D72_A491UsrCodigo ;
      private string[] P01D72_A486UsrEmail ;
      private string[] P01D72_A24UsrNome ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV19SDTDadosEmail ;
      private SdtSDTDadosEmail_SDTDadosEmailItem AV14Item ;
      private string aP3_ErrorDsc ;
      private string aP4_Exception ;
      private IDataStoreProvider pr_dashboards ;
      private IDataStoreProvider pr_logs ;
   }

   /// <summary>
   /// Defines no cursors and maps no results; the Logs helper below is the same.
   /// </summary>
   public class pnuc639__dashboards : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

   public class pnuc639__logs : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         return new Cursor[] {
       };
    }

    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
    }

 }

   public class pnuc639__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
    }

    /// <summary>
    /// Built once on first use and shared by every instance.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          Object[] prmP01D72;
          prmP01D72 = new Object[] {
          new ParDef("@AV24UsrCodigo",GXType.Int64,10,0)
          };
          // The single ? placeholder takes AV24UsrCodigo from the one ParDef.
          def = new CursorDef[] {
              new CursorDef("P01D72", "SELECT `UsrCodigo`, `UsrEmail`, `UsrNome` FROM `Usuarios` WHERE `UsrCodigo` = ? ORDER BY `UsrCodigo` ",true, GxErrorMask.GX_NOMASK, false, this,prmP01D72,1, GxCacheFrequency.OFF ,true,false )
          };
       }
    }

    /// <summary>
    /// Columns 1 to 3 fill buffers 0 to 2: code, email and name.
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
                return;
       }
    }

 }

}
