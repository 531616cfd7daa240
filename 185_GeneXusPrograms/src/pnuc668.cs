/*
 * Runs a chain of up to three further procedures on an SdtSDTSolicitacionLicencia request. pnuc677
 * runs first and supplies a sequence number plus an error code and description; the chain goes on
 * only when that description is blank. For requests whose Datos.Datossucursal.Nuevos.Ambiente is
 * 3, pnuc431 runs with that sequence number, and pnuc669 follows when Encabezado.Origem is 1. Each
 * step writes into the same error fields, so the caller sees the outputs of the last procedure
 * that ran.
 */
using System;
using System.Runtime;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Programs;
using GeneXus.Utils;
using GeneXus.Webservices;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Mail;
using GeneXus.Management;
namespace GeneXus.Programs
{
	public class pnuc668 : GXProcedure
   {
      public pnuc668( )
		{
			/* Constructor for Web Procedure pnuc668 */
			context = new GxContext() ;
         DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank", false);
		}

      public pnuc668( IGxContext context )
		{
			/* Constructor for Web Procedure context */
			this.context = context;
			IsMain = false ;
		}

      public void execute( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                           bool aP1_OrigemPersistencia ,
                           out short aP2_ErrorCode ,
                           out string aP3_ErrorDsc )
      {
         this.AV11SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         this.AV10OrigemPersistencia = aP1_OrigemPersistencia;
         this.AV9ErrorCode = 0 ;
         this.AV8ErrorDsc = "" ;
         initialize();
         ExecutePrivate() ;
         aP2_ErrorCode=this.AV9ErrorCode;
         aP3_ErrorDsc=this.AV8ErrorDsc;
      }

      /// <summary>
      /// Returns the error description and passes the error code through the out parameter; the
      /// description's out value goes into a private field.
      /// </summary>
      public string executeUdp( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                bool aP1_OrigemPersistencia ,
                                out short aP2_ErrorCode )
      {
         execute(aP0_SDTSolicitacionLicencia, aP1_OrigemPersistencia, out aP2_ErrorCode, out aP3_ErrorDsc);
         return AV8ErrorDsc ;
      }

      public void executeSubmit( SdtSDTSolicitacionLicencia aP0_SDTSolicitacionLicencia ,
                                 bool aP1_OrigemPersistencia ,
                                 out short aP2_ErrorCode ,
                                 out string aP3_ErrorDsc )
      {
         this.AV11SDTSolicitacionLicencia = aP0_SDTSolicitacionLicencia;
         this.AV10OrigemPersistencia = aP1_OrigemPersistencia;
         this.AV9ErrorCode = 0 ;
         this.AV8ErrorDsc = "" ;
         SubmitImpl();
         aP2_ErrorCode=this.AV9ErrorCode;
         aP3_ErrorDsc=this.AV8ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         new pnuc677(context ).execute(  AV11SDTSolicitacionLicencia,  AV10OrigemPersistencia, out  AV12LisHistSecuencial, out  AV9ErrorCode, out  AV8ErrorDsc) ;
         // RTrim makes a description made only of spaces count as blank, so such a result still
         // lets the chain continue.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV8ErrorDsc)) )
         {
            // Any other Ambiente value stops after pnuc677, leaving its error code and description
            // as the result.
            if ( AV11SDTSolicitacionLicencia.gxTpr_Datos.gxTpr_Datossucursal.gxTpr_Nuevos.gxTpr_Ambiente == 3 )
            {
               new pnuc431(context ).execute(  AV11SDTSolicitacionLicencia,  AV10OrigemPersistencia,  AV12LisHistSecuencial, out  AV9ErrorCode, out  AV8ErrorDsc) ;
               // pnuc669 runs whenever Origem is 1 without checking the error outputs that pnuc431
               // just wrote, and its own outputs then replace them.
               if ( AV11SDTSolicitacionLicencia.gxTpr_Encabezado.gxTpr_Origem == 1 )
               {
                  new pnuc669(context ).execute(  AV11SDTSolicitacionLicencia,  AV10OrigemPersistencia, out  AV9ErrorCode, out  AV8ErrorDsc) ;
               }
            }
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
         // Resets the description after execute has stored the inputs; pnuc677 then overwrites it
         // through its out parameter.
         AV8ErrorDsc = "" ;
      }

      private short AV9ErrorCode ;
      private long AV12LisHistSecuencial ;
      private bool AV10OrigemPersistencia ;
      private string AV8ErrorDsc ;
      private SdtSDTSolicitacionLicencia AV11SDTSolicitacionLicencia ;
      private short aP2_ErrorCode ;
      private string aP3_ErrorDsc ;
   }

}
