/*
 * Sends a user-release e-mail to one user and records the link's GUID against that user.
 * executePrivate first finds the recipient's e-mail and name (S111). It then builds an encrypted
 * link to pelnora169.aspx that carries a new GUID, and builds the message body around that link
 * (S121). It queues the message through pnuc372, and only when that reports no error does it pass
 * the user code and GUID to pnuc640, then commits or rolls back depending on the exception text
 * that call returns. The pnuc639__default helper defines the one cursor that reads the user row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Http.Server;
using GeneXus.Encryption;
namespace GeneXus.Programs
{
   /// <summary>
   /// All state of a run is kept in instance fields, so one instance should serve one call at a
   /// time; execute resets the inputs and outputs and calls initialize before each run.
   /// </summary>
   public class pnuc639 : GXProcedure
   {
      public pnuc639( )
      {
         // Standalone constructor: it builds its own context and sets IsMain, so cleanup closes
         // the connections this run opened.
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Nested constructor: it reuses the caller's context, so cleanup leaves connections open and
      /// the commit or rollback in executePrivate acts on the caller's data stores.
      /// </summary>
      public pnuc639( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The user code must not be zero. When the given e-mail or name is blank, both are read from
      /// the database. ErrorDsc carries a business error and Exception carries the text of a caught
      /// exception; both start empty.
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
         // initialize must run before executePrivate because it creates the request object, the
         // collections and the cursor provider used there.
         initialize();
         executePrivate();
         aP3_ErrorDsc=this.AV8ErrorDsc;
         aP4_Exception=this.AV9Exception;
      }

      /// <summary>
      /// Same as execute, but it returns the exception text; the out value for it lands in the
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
      /// Runs a new instance on a thread-pool thread, with this context's submit settings copied
      /// into it; the out values are read from this instance at once, not from the background run.
      /// </summary>
      public void executeSubmit( long aP0_UsrCodigo ,
                                 string aP1_pUsrEmail ,
                                 string aP2_pUsrNome ,
                                 out string aP3_ErrorDsc ,
                                 out string aP4_Exception )
      {
         pnuc639 objpnuc639;
         objpnuc639 = new pnuc639();
         objpnuc639.AV24UsrCodigo = aP0_UsrCodigo;
         objpnuc639.AV17pUsrEmail = aP1_pUsrEmail;
         objpnuc639.AV18pUsrNome = aP2_pUsrNome;
         objpnuc639.AV8ErrorDsc = "" ;
         objpnuc639.AV9Exception = "" ;
         objpnuc639.context.SetSubmitInitialConfig(context);
         objpnuc639.initialize();
         System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpnuc639);
         aP3_ErrorDsc=this.AV8ErrorDsc;
         aP4_Exception=this.AV9Exception;
      }

      /// <summary>
      /// Background entry point: any exception is written to the event log and then rethrown on the
      /// pool thread.
      /// </summary>
      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((pnuc639)stateInfo).executePrivate();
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
            // S111 sets returnInSub only when the user code is zero, and ErrorDsc is already
            // filled at that point.
            S111 ();
            if ( returnInSub )
            {
               cleanup();
               return;
            }
            // The same GUID goes into the link and, after a successful send, to pnuc640, so it
            // must be created before the link is built.
            AV10GUID = Guid.NewGuid( );
            GXKey = Crypto.GetSiteKey( );
            // Plain text of the link is the page name plus the URL-encoded GUID. Crypto.CheckSum
            // of that text (argument 6) is appended, and the whole is encrypted with the site key
            // by Encrypt64 to form the query string after the request's base URL.
            GXEncryptionTmp = "pelnora169.aspx" + GXUtil.UrlEncode(StringUtil.RTrim(AV10GUID.ToString()));
            AV15LinkLiberarUsuario = StringUtil.Trim( AV11HttpRequest.BaseURL) + "pelnora169.aspx?" + Encrypt64( GXEncryptionTmp+Crypto.CheckSum( GXEncryptionTmp, 6), GXKey) ;
            // S121 must run after the link is built, because it puts AV15LinkLiberarUsuario into
            // the button item, and after S111, because the greeting uses AV26UsrNome.
            S121 ();
            // AV12isErro here holds the status pnuc523 returned while rendering the message, and
            // ErrorDsc then holds its description.
            if ( returnInSub || AV12isErro )
            {
               cleanup();
               return;
            }
            // A new queue object gets one send item, addressed to the resolved e-mail and carrying
            // the title and the rendered message.
            AV20SDTFila_Email = new SdtSDTFila_Email(context);
            AV21SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
            AV21SDTFila_Email_Sending.gxTpr_Emailrecebedor = AV25UsrEmail;
            AV21SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Assunto = AV22TituloEmail;
            AV21SDTFila_Email_Sending.gxTpr_Informacoes.gxTpr_Mensagem = AV16Mensagem;
            AV20SDTFila_Email.gxTpr_Sending.Add(AV21SDTFila_Email_Sending, 0);
            // pnuc372 takes the queue by ref and reports failure through AV12isErro and
            // AV8ErrorDsc.
            new GeneXus.Programs.pnuc372(context ).execute( ref  AV20SDTFila_Email,  4,  0L,  "",  false,  0L,  false,  true, out  AV12isErro, out  AV8ErrorDsc) ;
            if ( ! AV12isErro )
            {
               // ErrorDsc is cleared so that a successful send returns no business error.
               AV8ErrorDsc = "" ;
               new GeneXus.Programs.pnuc640(context ).execute(  AV24UsrCodigo,  AV10GUID, out  AV9Exception) ;
               // Commits only when pnuc640 returned blank text; because of RTrim, a text made only
               // of spaces also counts as blank and commits.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Exception)) )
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
            // Any exception is turned into its ToString text and returned in Exception.
            AV9Exception = e.ToString();
         }
         // cleanup runs on every exit path, including the two early returns above.
         cleanup();
      }

      /// <summary>
      /// Fills AV25UsrEmail and AV26UsrNome with the recipient's e-mail and name.
      /// </summary>
      protected void S111( )
      {
         /* 'GETUSUARIOINFOR' Routine */
         if ( 0 == AV24UsrCodigo )
         {
            // A zero user code stops the run: the text that pcfe025 returns for the arguments 872
            // and 0 becomes ErrorDsc, and returnInSub tells executePrivate to return.
            GXt_char1 = AV8ErrorDsc;
            new GeneXus.Programs.pcfe025(context ).execute(  872,  0, out  GXt_char1) ;
            AV8ErrorDsc = GXt_char1;
            returnInSub = true;
            if (true) return;
         }
         // The caller's values are used only when both the e-mail and the name are non-blank;
         // otherwise both come from the user row, so a supplied value is dropped when the other
         // one is blank.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV17pUsrEmail)) || String.IsNullOrEmpty(StringUtil.RTrim( AV18pUsrNome)) )
         {
            /* Using cursor P01D72 */
            pr_default.execute(0, new Object[] {AV24UsrCodigo});
            // The break means at most the first row is read; if no row matches, AV25UsrEmail and
            // AV26UsrNome keep the empty values set in initialize.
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
            // Cursor 0 is closed whether or not a row was read.
            pr_default.close(0);
         }
         else
         {
            AV25UsrEmail = AV17pUsrEmail;
            AV26UsrNome = AV18pUsrNome;
         }
      }

      /// <summary>
      /// Builds the message body as a list of items and renders it to text through pnuc523.
      /// </summary>
      protected void S121( )
      {
         /* 'MONTAEMAIL' Routine */
         AV22TituloEmail = "Liberación de usuario";
         // Item order sets the layout: greeting, two type-4 items, notice text, two type-4 items,
         // instruction text, two type-4 items, then the button. Type-1 items carry text, the
         // type-3 item carries a button name and link, and type-4 items carry no data.
         AV19SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV14Item.gxTpr_Tipodado = 1;
         AV14Item.gxTpr_Texto.gxTpr_Texto = "Estimado(a) " + StringUtil.Trim( AV26UsrNome);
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
         // The server host, in lower case, is passed to pnuc523, and so is the title by ref, so
         // pnuc523 may change AV22TituloEmail before it is used as the subject.
         AV23UrlHost = AV11HttpRequest.ServerHost;
         AV23UrlHost = StringUtil.Lower( AV23UrlHost);
         // pnuc523 reports its status as a number; converting it back to bool, 0 gives false and
         // any other value sets AV12isErro.
         GXt_int2 = (short)(Convert.ToInt16(AV12isErro));
         new GeneXus.Programs.pnuc523(context ).execute(  "",  0L, ref  AV22TituloEmail,  AV19SDTDadosEmail,  AV23UrlHost,  false,  false, out  AV16Mensagem, out  GXt_int2, out  AV8ErrorDsc) ;
         AV12isErro = Convert.ToBoolean(GXt_int2);
         // The item list is cleared once its content has been rendered into AV16Mensagem.
         AV19SDTDadosEmail.Clear();
      }

      /// <summary>
      /// Connections are closed only for a standalone run (IsMain), because a nested run shares its
      /// caller's context.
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
      /// Gives each string an empty starting value and wires cursor 0's output buffers into the
      /// DataStoreProvider, which fills them on each fetch.
      /// </summary>
      public override void initialize( )
      {
         AV11HttpRequest = new GxHttpRequest(context);
         AV20SDTFila_Email = new SdtSDTFila_Email(context);
         AV21SDTFila_Email_Sending = new SdtSDTFila_Email_SendItem(context);
         AV25UsrEmail = "";
         AV22TituloEmail = "";
         AV16Mensagem = "";
         scmdbuf = "";
         P01D72_A491UsrCodigo = new long[1] ;
         P01D72_A486UsrEmail = new string[] {""} ;
         P01D72_A24UsrNome = new string[] {""} ;
         A486UsrEmail = "";
         A24UsrNome = "";
         AV26UsrNome = "";
         AV19SDTDadosEmail = new GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem>( context, "SDTDadosEmailItem", "");
         AV14Item = new SdtSDTDadosEmail_SDTDadosEmailItem(context);
         AV23UrlHost = "";
         AV10GUID = Guid.Empty;
         AV15LinkLiberarUsuario = "";
         GXKey = "";
         GXEncryptionTmp = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pnuc639__default(),
            new Object[][] {
                new Object[] {
               P01D72_A491UsrCodigo, P01D72_A486UsrEmail, P01D72_A24UsrNome
               }
            }
         );
         /* GeneXus formulas. */
         context.Gx_err = 0;
      }

      private int GXt_int2 ;
      private long AV24UsrCodigo ;
      private long A491UsrCodigo ;
      private string GXKey ;
      private string GXEncryptionTmp ;
      private string GXt_char1 ;
      private string scmdbuf ;
      private bool returnInSub ;
      private bool AV12isErro ;
      private string AV16Mensagem ;
      private string AV17pUsrEmail ;
      private string AV18pUsrNome ;
      private string AV9Exception ;
      private string AV15LinkLiberarUsuario ;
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
      /// <summary>
      /// One-element buffers that getResults fills for cursor P01D72; S111 reads index 0 of each.
      /// </summary>
      private long[] P01D72_A491UsrCodigo ;
      private string[] P01D72_A486UsrEmail ;
      private string[] P01D72_A24UsrNome ;
      private string aP3_ErrorDsc ;
      private string aP4_Exception ;
      private GxHttpRequest AV11HttpRequest ;
      private GXBaseCollection<SdtSDTDadosEmail_SDTDadosEmailItem> AV19SDTDadosEmail ;
      private SdtSDTDadosEmail_SDTDadosEmailItem AV14Item ;
      private SdtSDTFila_Email AV20SDTFila_Email ;
      private SdtSDTFila_Email_SendItem AV21SDTFila_Email_Sending ;
   }

   /// <summary>
   /// Defines the single SQL cursor used by pnuc639 and binds its parameter and result columns.
   /// </summary>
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
      /// Static, so it is shared by all instances and built only on the first getCursors call.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01D72;
            prmP01D72 = new Object[] {
            new Object[] {"@AV24UsrCodigo",SqlDbType.Decimal,10,0}
            };
            // Reads at most one row (TOP 1) of TNUC002 by user code; NOLOCK lets the read see
            // uncommitted data.
            def= new CursorDef[] {
                new CursorDef("P01D72", "SELECT TOP 1 [UsrCodigo], [UsrEmail], [UsrNome] FROM [TNUC002] WITH (NOLOCK) WHERE [UsrCodigo] = @AV24UsrCodigo ORDER BY [UsrCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01D72, 1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column order follows the SELECT list: code, e-mail and name go into buffers 0, 1
               // and 2.
               case 0 :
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
               case 0 :
                  // The user code is bound as the only parameter, @AV24UsrCodigo, declared
                  // Decimal(10,0) in the cursor definition.
                  stmt.SetParameter(1, (long)parms[0]);
                  return;
         }
      }

   }

}
