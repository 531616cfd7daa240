/*
 * Processes a bounce notification (SdtSQSMessageBlackList) and records each bounced recipient in a
 * blacklist through interfacebd. ExecutePrivate first loads the per-type blacklist flags from the
 * single parameter row (S131). Then, for each recipient, it splits the address, maps the bounce
 * type to a code (S141) and logs the bounce. It then checks whether the address is already stored
 * and either updates it (S121) or adds it (S111). The subroutines share state through fields
 * instead of arguments and report failure through returnInSub and AV16Exception. The first
 * non-empty error text stops the loop and is returned with isSucesso still false.
 * validablacklist__default supplies the one cursor that reads the parameter row.
 */
using System;
using GeneXus.Application;
using GeneXus.Configuration;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.WebServices;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Programs;
namespace GeneXus.Programs.blacklistemails {
   public class validablacklist : GXProcedure
   {
      public validablacklist( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
			dsLogs = context.GetDataStore("Logs");
			dsDefault = context.GetDataStore("Default");
         // IsMain true makes cleanup close the connections that this standalone context opened.
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public validablacklist( IGxContext context )
      {
         this.context = context;
         // A nested call reuses the caller's context and data stores; cleanup then leaves their
         // connections open.
         IsMain = false;
				dsLogs = context.GetDataStore("Logs");
				dsDefault = context.GetDataStore("Default");
      }

      public void execute( SdtSQSMessageBlackList aP0_SQSMessageBlackList ,
                           out bool aP1_isSucesso ,
                           out string aP2_Exception )
      {
         this.AV19SQSMessageBlackList = aP0_SQSMessageBlackList;
         this.AV18isSucesso = false ;
         this.AV16Exception = "" ;
         initialize();
         ExecutePrivate();
         aP1_isSucesso=this.AV18isSucesso;
         aP2_Exception=this.AV16Exception;
      }

      public string executeUdp( SdtSQSMessageBlackList aP0_SQSMessageBlackList ,
                                out bool aP1_isSucesso )
      {
         // aP2_Exception is a private field here; the error text is returned instead and is empty
         // on success.
         execute(aP0_SQSMessageBlackList, out aP1_isSucesso, out aP2_Exception);
         return AV16Exception ;
      }

      public void executeSubmit( SdtSQSMessageBlackList aP0_SQSMessageBlackList ,
                                 out bool aP1_isSucesso ,
                                 out string aP2_Exception )
      {
         this.AV19SQSMessageBlackList = aP0_SQSMessageBlackList;
         this.AV18isSucesso = false ;
         this.AV16Exception = "" ;
         SubmitImpl();
         aP1_isSucesso=this.AV18isSucesso;
         aP2_Exception=this.AV16Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Threshold for the block counter. S121 makes an address permanent once the returned
            // count exceeds 50.
            AV14CantBloqueosPermitido = 50 ;
            AV18isSucesso = false ;
            /* Execute user subroutine: S131 */
            S131 ();
            // S131 only ever sets returnInSub to false, so this exit is not taken. If no parameter
            // row exists, the three flags stay empty and no bounce type qualifies for listing.
            if ( returnInSub )
            {
               cleanup();
               if (true) return;
            }
            // The recipient collection is indexed from 1 to Count inclusive. An empty collection
            // goes straight to success.
            AV27GXV1 = 1;
            while ( AV27GXV1 <= AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncedrecipients.Count )
            {
               AV20SQSMessageBlackList_bounce = ((SdtSQSMessageBlackList_bounce_bouncedRecipients)AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncedrecipients.Item(AV27GXV1));
               GXt_char1 = "";
               // Only the first output of gxep_splitemailname is kept. It becomes the key for
               // every later interfacebd call on this recipient, and the second output lands in a
               // scratch field.
               new interfacebd(context ).gxep_splitemailname( AV20SQSMessageBlackList_bounce.gxTpr_Emailaddress, out  AV15EmailAmazon, out  GXt_char1) ;
               AV9BlkLogDesc = AV20SQSMessageBlackList_bounce.gxTpr_Diagnosticcode;
               // A blank diagnostic code gives 1 day of blocking and any text gives 3. S111 and
               // S121 turn this into now plus 86400 seconds per day; for example, 3 days adds
               // 259200 seconds.
               if ( String.IsNullOrEmpty(StringUtil.RTrim( AV9BlkLogDesc)) )
               {
                  AV21DiasDeBloqueio = 1;
               }
               else
               {
                  AV21DiasDeBloqueio = 3;
               }
               /* Execute user subroutine: S141 */
               S141 ();
               if ( returnInSub )
               {
                  cleanup();
                  if (true) return;
               }
               // Every bounce is logged before the blacklist check, so a log entry exists even
               // when the address is not listed. A logging error ends the whole run and leaves the
               // remaining recipients unprocessed.
               new interfacebd(context ).gxep_adicionarlog( AV15EmailAmazon, AV13BlkTipoRetornoAmazon, AV9BlkLogDesc, out  AV16Exception) ;
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) ) )
               {
                  cleanup();
                  if (true) return;
               }
               // isExiste picks the branch: an address already stored goes to S121 for an update,
               // and a new one goes to S111 to be added.
               new interfacebd(context ).gxep_checaremail( AV15EmailAmazon, out  AV17isExiste, out  AV12BlkTipo, out  AV16Exception) ;
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) ) )
               {
                  cleanup();
                  if (true) return;
               }
               if ( AV17isExiste )
               {
                  /* Execute user subroutine: S121 */
                  S121 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               else
               {
                  /* Execute user subroutine: S111 */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     if (true) return;
                  }
               }
               AV27GXV1 = (int)(AV27GXV1+1);
            }
            // Reached only when every recipient was processed without an error text.
            AV18isSucesso = true;
         }
         catch ( Exception e )
         {
            // An unexpected exception becomes the full exception text returned to the caller, and
            // isSucesso stays false.
            AV16Exception = e.ToString();
         }
         cleanup();
      }

      /// <summary>
      /// Adds a new address when the flag for its bounce type is "S". The release date is now plus
      /// AV21DiasDeBloqueio days, except for Permanent (code 2), which uses DateTime.MinValue. If
      /// the store reports that the address already existed, S121 runs to update it; otherwise the
      /// block counter is incremented once.
      /// </summary>
      protected void S111( )
      {
         /* 'ADICIONAREMAIL' Routine */
         returnInSub = false;
         AV26isAddBlackList = false;
         AV8BlkFechaLiberacion = DateTimeUtil.Now( context);
         AV8BlkFechaLiberacion = DateTimeUtil.TAdd( AV8BlkFechaLiberacion, 86400*(AV21DiasDeBloqueio));
         if ( AV13BlkTipoRetornoAmazon == 2 )
         {
            AV8BlkFechaLiberacion = DateTime.MinValue;
            if ( StringUtil.StrCmp(AV24ParBlkPermanent, "S") == 0 )
            {
               AV26isAddBlackList = true;
            }
         }
         else if ( AV13BlkTipoRetornoAmazon == 3 )
         {
            if ( StringUtil.StrCmp(AV25ParBlkTransient, "S") == 0 )
            {
               AV26isAddBlackList = true;
            }
         }
         else if ( AV13BlkTipoRetornoAmazon == 1 )
         {
            if ( StringUtil.StrCmp(AV23ParBlkUndetermined, "S") == 0 )
            {
               AV26isAddBlackList = true;
            }
         }
         if ( AV26isAddBlackList )
         {
            new interfacebd(context ).gxep_adicionaremail( AV15EmailAmazon, AV13BlkTipoRetornoAmazon, AV8BlkFechaLiberacion, out  AV10isEmailJaExistia, out  AV16Exception) ;
         }
         // With listing off, no add call is made and the error text stays empty. The branch then
         // depends on AV10isEmailJaExistia as last set, which is false until an add call has set
         // it.
         if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) ) )
         {
            returnInSub = true;
            if (true) return;
         }
         else if ( AV10isEmailJaExistia )
         {
            /* Execute user subroutine: S121 */
            S121 ();
            if (returnInSub) return;
         }
         else
         {
            // The counter of a newly added address is incremented, but the returned count is not
            // compared with the threshold here, unlike in S121.
            new interfacebd(context ).gxep_incrementarbloqueos( AV15EmailAmazon, out  AV11BlkCantBloqueos, out  AV16Exception) ;
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) ) )
            {
               returnInSub = true;
               if (true) return;
            }
            else
            {
            }
         }
      }

      /// <summary>
      /// Recomputes the bounce code and release date the same way S111 does. If the type is
      /// enabled, it increments the counter, writes the type and release date, and then makes the
      /// address permanent when the count passes AV14CantBloqueosPermitido. With listing off for
      /// the type, nothing is written.
      /// </summary>
      protected void S121( )
      {
         /* 'REMOVEREMAILDAFILA' Routine */
         returnInSub = false;
         AV26isAddBlackList = false;
         AV8BlkFechaLiberacion = DateTimeUtil.Now( context);
         AV8BlkFechaLiberacion = DateTimeUtil.TAdd( AV8BlkFechaLiberacion, 86400*(AV21DiasDeBloqueio));
         if ( AV13BlkTipoRetornoAmazon == 2 )
         {
            AV8BlkFechaLiberacion = DateTime.MinValue;
            if ( StringUtil.StrCmp(AV24ParBlkPermanent, "S") == 0 )
            {
               AV26isAddBlackList = true;
            }
         }
         else if ( AV13BlkTipoRetornoAmazon == 3 )
         {
            if ( StringUtil.StrCmp(AV25ParBlkTransient, "S") == 0 )
            {
               AV26isAddBlackList = true;
            }
         }
         else if ( AV13BlkTipoRetornoAmazon == 1 )
         {
            if ( StringUtil.StrCmp(AV23ParBlkUndetermined, "S") == 0 )
            {
               AV26isAddBlackList = true;
            }
         }
         if ( AV26isAddBlackList )
         {
            new interfacebd(context ).gxep_incrementarbloqueos( AV15EmailAmazon, out  AV11BlkCantBloqueos, out  AV16Exception) ;
            if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) ) )
            {
               returnInSub = true;
               if (true) return;
            }
            else
            {
               // The update runs only after a successful increment, so a failed increment leaves
               // the stored type and release date unchanged.
               new interfacebd(context ).gxep_atualizaremail( AV15EmailAmazon, AV13BlkTipoRetornoAmazon, AV8BlkFechaLiberacion, out  AV16Exception) ;
               if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) ) )
               {
                  returnInSub = true;
                  if (true) return;
               }
               else if ( AV11BlkCantBloqueos > AV14CantBloqueosPermitido )
               {
                  new interfacebd(context ).gxep_tornarpermanente( AV15EmailAmazon, out  AV16Exception) ;
                  if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV16Exception)) ) )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  else
                  {
                  }
               }
               else
               {
               }
            }
         }
      }

      /// <summary>
      /// Reads the first parameter row by ParCodigo and copies its three blacklist flags. Only the
      /// exact value "S" later enables listing for a type, so any other value disables it.
      /// </summary>
      protected void S131( )
      {
         /* 'CARREGARPARAMETROS' Routine */
         returnInSub = false;
         /* Using cursor P01CM2 */
         pr_default.execute(0);
         // Status 101 means no more rows; with an empty table the loop body never runs and the
         // flags stay empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A2296ParBlkPermanent = P01CM2_A2296ParBlkPermanent[0];
            n2296ParBlkPermanent = P01CM2_n2296ParBlkPermanent[0];
            A2295ParBlkTransient = P01CM2_A2295ParBlkTransient[0];
            n2295ParBlkTransient = P01CM2_n2295ParBlkTransient[0];
            A2297ParBlkUndetermined = P01CM2_A2297ParBlkUndetermined[0];
            n2297ParBlkUndetermined = P01CM2_n2297ParBlkUndetermined[0];
            A224ParCodigo = P01CM2_A224ParCodigo[0];
            AV24ParBlkPermanent = A2296ParBlkPermanent;
            AV25ParBlkTransient = A2295ParBlkTransient;
            AV23ParBlkUndetermined = A2297ParBlkUndetermined;
            /* Exiting from a For First loop. */
            if ((pr_default.getStatus(0) == 101) || ( 1 > 0 ))
            {
               // The condition is always true, so the loop reads exactly one row.
               break;
            }
         }
         // The cursor is closed here, so the parameter read does not hold it open while the
         // recipients are processed.
         pr_default.close(0);
      }

      /// <summary>
      /// Maps the trimmed message-level bounce type to the stored code: Undetermined is 1,
      /// Permanent 2 and Transient 3, and any other text falls back to 1. The type comes from the
      /// whole message, so every recipient in one message gets the same code.
      /// </summary>
      protected void S141( )
      {
         /* 'CONVERTTIPORETORNO' Routine */
         returnInSub = false;
         if ( StringUtil.StrCmp(StringUtil.Trim( AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncetype), "Undetermined") == 0 )
         {
            AV13BlkTipoRetornoAmazon = 1;
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncetype), "Permanent") == 0 )
         {
            AV13BlkTipoRetornoAmazon = 2;
         }
         else if ( StringUtil.StrCmp(StringUtil.Trim( AV19SQSMessageBlackList.gxTpr_Bounce.gxTpr_Bouncetype), "Transient") == 0 )
         {
            AV13BlkTipoRetornoAmazon = 3;
         }
         else
         {
            AV13BlkTipoRetornoAmazon = 1;
         }
      }

      /// <summary>
      /// Runs on every exit path of ExecutePrivate. It closes cursors and, for a standalone run
      /// only, the context's connections.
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

      /// <summary>
      /// execute calls this before ExecutePrivate. It resets scratch values and builds pr_default
      /// around the one-element arrays that cursor 0 fills.
      /// </summary>
      public override void initialize( )
      {
         AV16Exception = "";
         AV20SQSMessageBlackList_bounce = new SdtSQSMessageBlackList_bounce_bouncedRecipients(context);
         AV15EmailAmazon = "";
         GXt_char1 = "";
         AV9BlkLogDesc = "";
         AV8BlkFechaLiberacion = (DateTime)(DateTime.MinValue);
         AV24ParBlkPermanent = "";
         AV25ParBlkTransient = "";
         AV23ParBlkUndetermined = "";
         P01CM2_A2296ParBlkPermanent = new string[] {""} ;
         P01CM2_n2296ParBlkPermanent = new bool[] {false} ;
         P01CM2_A2295ParBlkTransient = new string[] {""} ;
         P01CM2_n2295ParBlkTransient = new bool[] {false} ;
         P01CM2_A2297ParBlkUndetermined = new string[] {""} ;
         P01CM2_n2297ParBlkUndetermined = new bool[] {false} ;
         P01CM2_A224ParCodigo = new long[1] ;
         A2296ParBlkPermanent = "";
         A2295ParBlkTransient = "";
         A2297ParBlkUndetermined = "";
         // The buffer order must match getResults: slots 0 to 5 are value and null-indicator pairs
         // for the three flags, and slot 6 is ParCodigo.
         pr_default = new DataStoreProvider(context, new validablacklist__default(),
            new Object[][] {
                new Object[] {
               P01CM2_A2296ParBlkPermanent, P01CM2_n2296ParBlkPermanent, P01CM2_A2295ParBlkTransient, P01CM2_n2295ParBlkTransient, P01CM2_A2297ParBlkUndetermined, P01CM2_n2297ParBlkUndetermined, P01CM2_A224ParCodigo
               }
            }
         );
      }

      private short AV21DiasDeBloqueio ;
      private short AV13BlkTipoRetornoAmazon ;
      private short AV12BlkTipo ;
      private int AV27GXV1 ;
      private long AV14CantBloqueosPermitido ;
      private long AV11BlkCantBloqueos ;
      private long A224ParCodigo ;
      private string GXt_char1 ;
      private DateTime AV8BlkFechaLiberacion ;
      private bool AV18isSucesso ;
      private bool returnInSub ;
      private bool AV17isExiste ;
      private bool AV26isAddBlackList ;
      private bool AV10isEmailJaExistia ;
      private bool n2296ParBlkPermanent ;
      private bool n2295ParBlkTransient ;
      private bool n2297ParBlkUndetermined ;
      private string AV16Exception ;
      private string AV9BlkLogDesc ;
      private string AV15EmailAmazon ;
      private string AV24ParBlkPermanent ;
      private string AV25ParBlkTransient ;
      private string AV23ParBlkUndetermined ;
      private string A2296ParBlkPermanent ;
      private string A2295ParBlkTransient ;
      private string A2297ParBlkUndetermined ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSQSMessageBlackList AV19SQSMessageBlackList ;
      private SdtSQSMessageBlackList_bounce_bouncedRecipients AV20SQSMessageBlackList_bounce ;
      private IDataStoreProvider pr_default ;
      private string[] P01CM2_A2296ParBlkPermanent ;
      private bool[] P01CM2_n2296ParBlkPermanent ;
      private string[] P01CM2_A2295ParBlkTransient ;
      private bool[] P01CM2_n2295ParBlkTransient ;
      private string[] P01CM2_A2297ParBlkUndetermined ;
      private bool[] P01CM2_n2297ParBlkUndetermined ;
      private long[] P01CM2_A224ParCodigo ;
      private bool aP1_isSucesso ;
      private string aP2_Exception ;
   }

   public class validablacklist__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Static and built once on first use, so all instances share the same cursor definitions.
      /// </summary>
      private static CursorDef[] def;
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      private void cursorDefinitions( )
      {
         // The null check makes cursorDefinitions build def only on the first call; later calls
         // reuse it.
         if ( def == null )
         {
            Object[] prmP01CM2;
            prmP01CM2 = new Object[] {
            };
            // TOP 1 with NOLOCK returns the lowest-ParCodigo row without taking shared locks; the
            // query takes no parameters.
            def= new CursorDef[] {
                new CursorDef("P01CM2", "SELECT TOP 1 [ParBlkPermanent], [ParBlkTransient], [ParBlkUndetermined], [ParCodigo] FROM [GALRORIO] WITH (NOLOCK) ORDER BY [ParCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01CM2,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column ordinals 1 to 4 follow the SELECT list, and each flag writes its value and
               // its null indicator into adjacent buffer slots.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getVarchar(1);
                  ((bool[]) buf[1])[0] = rslt.wasNull(1);
                  ((string[]) buf[2])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[3])[0] = rslt.wasNull(2);
                  ((string[]) buf[4])[0] = rslt.getVarchar(3);
                  ((bool[]) buf[5])[0] = rslt.wasNull(3);
                  ((long[]) buf[6])[0] = rslt.getLong(4);
                  return;
         }
      }

   }

}
