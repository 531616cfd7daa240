/*
 * Checks through pnuc469 whether the user may work with the company, then asks pnuc678 for the CAE
 * codes available for the given CFE type and turns them into an SdtSDT_TiposCAE JSON string, each
 * code paired with a description. Results come back through three out strings: JSON on success,
 * ErrorDsc when access is denied, and Exception when pnuc469 reports one or any exception is
 * caught. execute resets the fields with initialize before ExecutePrivate runs, and every exit
 * path of ExecutePrivate ends in cleanup.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Programs;
using GeneXus.Http;
using GeneXus.Http.Server;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pnuc680 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores, and sets IsMain so
      /// cleanup closes the connections this instance opened.
      /// </summary>
      public pnuc680( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested call: shares the caller's context, and IsMain stays false so cleanup leaves the
      /// caller's connections open.
      /// </summary>
      public pnuc680( IGxContext context )
      {
         this.context = context;
         IsMain = false;
      }

      public void execute( long aP0_EmpCodigo ,
                           short aP1_CFETipo ,
                           long aP2_UsrCodigo ,
                           out string aP3_JSON ,
                           out string aP4_ErrorDsc ,
                           out string aP5_Exception )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10UsrCodigo = aP2_UsrCodigo;
         this.AV19JSON = "" ;
         this.AV20ErrorDsc = "" ;
         this.AV14Exception = "" ;
         initialize();
         ExecutePrivate();
         aP3_JSON=this.AV19JSON;
         aP4_ErrorDsc=this.AV20ErrorDsc;
         aP5_Exception=this.AV14Exception;
      }

      /// <summary>
      /// Same as execute, but returns the exception text as the result instead of through a third
      /// out parameter; the field aP5_Exception only receives it.
      /// </summary>
      public string executeUdp( long aP0_EmpCodigo ,
                                short aP1_CFETipo ,
                                long aP2_UsrCodigo ,
                                out string aP3_JSON ,
                                out string aP4_ErrorDsc )
      {
         execute(aP0_EmpCodigo, aP1_CFETipo, aP2_UsrCodigo, out aP3_JSON, out aP4_ErrorDsc, out aP5_Exception);
         return AV14Exception ;
      }

      /// <summary>
      /// Runs through SubmitImpl rather than initialize and ExecutePrivate, and copies the outputs
      /// once SubmitImpl returns.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 short aP1_CFETipo ,
                                 long aP2_UsrCodigo ,
                                 out string aP3_JSON ,
                                 out string aP4_ErrorDsc ,
                                 out string aP5_Exception )
      {
         this.AV8EmpCodigo = aP0_EmpCodigo;
         this.AV9CFETipo = aP1_CFETipo;
         this.AV10UsrCodigo = aP2_UsrCodigo;
         this.AV19JSON = "" ;
         this.AV20ErrorDsc = "" ;
         this.AV14Exception = "" ;
         SubmitImpl();
         aP3_JSON=this.AV19JSON;
         aP4_ErrorDsc=this.AV20ErrorDsc;
         aP5_Exception=this.AV14Exception;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            new pnuc469(context ).execute(  AV8EmpCodigo,  AV10UsrCodigo, out  AV15isTemAcesso, out  AV14Exception) ;
            // RTrim makes an exception text of only spaces count as empty, so only a real message
            // stops the procedure here with JSON left empty.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV14Exception)) )
            {
               cleanup();
               if (true) return;
            }
            if ( ! AV15isTemAcesso )
            {
               // Denied access is reported as the text that pcfe025 gives for code 870, placed in
               // ErrorDsc, not in Exception.
               AV21ErrorCode = 870;
               GXt_char1 = AV20ErrorDsc;
               new pcfe025(context ).execute(  AV21ErrorCode,  0, out  GXt_char1) ;
               AV20ErrorDsc = GXt_char1;
               cleanup();
               if (true) return;
            }
            new pnuc678(context ).execute(  AV8EmpCodigo,  AV9CFETipo, out  AV11isMaisQueUmCAEDisponivel, out  AV12CAEs) ;
            AV16SDT_TiposCAE = new SdtSDT_TiposCAE(context);
            AV16SDT_TiposCAE.gxTpr_Ismaisdeumtipocae = AV11isMaisQueUmCAEDisponivel;
            // The flag from pnuc678 picks the branch: true lists every returned code, false lists
            // only the first one.
            if ( AV11isMaisQueUmCAEDisponivel )
            {
               AV24GXV1 = 1;
               // GxSimpleCollection is 1-based, so the loop runs from 1 up to and including Count;
               // with three codes it reads items 1, 2 and 3.
               while ( AV24GXV1 <= AV12CAEs.Count )
               {
                  AV18CAE = AV12CAEs.GetNumeric(AV24GXV1);
                  AV17SDT_TiposCAE_Dados = new SdtSDT_TiposCAE_CAEs(context);
                  AV17SDT_TiposCAE_Dados.gxTpr_Caetipo = AV18CAE;
                  // Code 0 gets the fixed label "Normal"; any other code is cast to short and
                  // described by the gxdomaintipocaeespecial domain.
                  if ( AV18CAE == 0 )
                  {
                     AV17SDT_TiposCAE_Dados.gxTpr_Caedescricao = "Normal";
                  }
                  else
                  {
                     AV23TipoCAEEspecial = AV18CAE;
                     AV17SDT_TiposCAE_Dados.gxTpr_Caedescricao = gxdomaintipocaeespecial.getDescription(context,(short)(AV23TipoCAEEspecial));
                  }
                  AV16SDT_TiposCAE.gxTpr_Dados.Add(AV17SDT_TiposCAE_Dados, 0);
                  AV24GXV1 = (int)(AV24GXV1+1);
               }
            }
            else
            {
               AV17SDT_TiposCAE_Dados = new SdtSDT_TiposCAE_CAEs(context);
               // Reads only item 1, even if the collection holds more codes.
               AV17SDT_TiposCAE_Dados.gxTpr_Caetipo = AV12CAEs.GetNumeric(1);
               if ( AV12CAEs.GetNumeric(1) == 0 )
               {
                  AV17SDT_TiposCAE_Dados.gxTpr_Caedescricao = "Normal";
               }
               else
               {
                  AV23TipoCAEEspecial = AV12CAEs.GetNumeric(1);
                  AV17SDT_TiposCAE_Dados.gxTpr_Caedescricao = gxdomaintipocaeespecial.getDescription(context,(short)(AV23TipoCAEEspecial));
               }
               AV16SDT_TiposCAE.gxTpr_Dados.Add(AV17SDT_TiposCAE_Dados, 0);
            }
            AV19JSON = AV16SDT_TiposCAE.ToJSonString(false, true);
         }
         catch ( Exception e )
         {
            // Any exception in the steps above becomes the text for code 101 followed by ": " and
            // the full exception text, for example "<text for 101>: System.InvalidCastException:
            // ...".
            AV21ErrorCode = 101;
            GXt_char1 = AV14Exception;
            new pcfe025(context ).execute(  AV21ErrorCode,  0, out  GXt_char1) ;
            AV14Exception = GXt_char1;
            AV22auxException = e.ToString();
            AV14Exception = AV14Exception + ": " + AV22auxException;
            cleanup();
            if (true) return;
         }
         cleanup();
      }

      /// <summary>
      /// Always closes open cursors, but closes the connections only for an instance that built its
      /// own context.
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
         // Resets outputs and work objects so a reused instance starts with empty JSON and error
         // texts and an empty CAE list.
         AV19JSON = "";
         AV20ErrorDsc = "";
         AV14Exception = "";
         AV12CAEs = new GxSimpleCollection<short>();
         AV16SDT_TiposCAE = new SdtSDT_TiposCAE(context);
         AV17SDT_TiposCAE_Dados = new SdtSDT_TiposCAE_CAEs(context);
         GXt_char1 = "";
         AV22auxException = "";
      }

      private short AV9CFETipo ;
      private short AV21ErrorCode ;
      private short AV18CAE ;
      private short AV23TipoCAEEspecial ;
      /// <summary>
      /// 1-based index for the loop over the CAE collection.
      /// </summary>
      private int AV24GXV1 ;
      private long AV8EmpCodigo ;
      private long AV10UsrCodigo ;
      /// <summary>
      /// Temporary buffer for pcfe025's out parameter, copied into ErrorDsc or Exception after each
      /// call.
      /// </summary>
      private string GXt_char1 ;
      private bool AV15isTemAcesso ;
      private bool AV11isMaisQueUmCAEDisponivel ;
      private string AV19JSON ;
      private string AV20ErrorDsc ;
      private string AV14Exception ;
      private string AV22auxException ;
      /// <summary>
      /// Filled by pnuc678 with the CAE codes for the CFE type.
      /// </summary>
      private GxSimpleCollection<short> AV12CAEs ;
      private SdtSDT_TiposCAE AV16SDT_TiposCAE ;
      private SdtSDT_TiposCAE_CAEs AV17SDT_TiposCAE_Dados ;
      private string aP3_JSON ;
      private string aP4_ErrorDsc ;
      private string aP5_Exception ;
   }

}
