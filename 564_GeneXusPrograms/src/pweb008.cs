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
   /// A receipt as SDTCFE001 by its company's tax id, type, series and number, with the table it was
   /// found in (gxdomaintabelnorteria). Written here: it stands in no part. Its callers show its work:
   /// renvivel002 (the receipt's details, in the back office) reads the receipt's company, CAE and
   /// billing from it, and renvivel016 saves a chosen layout through pcfe108 when it answers "cfe1", and
   /// else renders what it answers through pnuc075. So a receipt of one of the tax id's companies is read
   /// from TCFE001 (pnuc096, "cfe1"); one that stands only in the web store is read from TWEB001, whose
   /// WebCFEDatos keeps it as SDTCFE001's JSON (as PNUC123 and hweb002 read it, "web1").
   /// </summary>
   public class pweb008 : GXProcedure
   {
      public pweb008( )
      {
         context = new GeneXus.Application.GxContext();
         DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      public pweb008( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( string aP0_WebEmpRuc ,
                           short aP1_WebCFETipo ,
                           string aP2_WebCFESerie ,
                           int aP3_WebCFENumero ,
                           out bool aP4_isEncontrouCFE ,
                           out SdtSDTCFE001 aP5_SDTCFE001 ,
                           out string aP6_TabelnorteRia )
      {
         this.AV8WebEmpRuc = aP0_WebEmpRuc;
         this.AV9WebCFETipo = aP1_WebCFETipo;
         this.AV10WebCFESerie = aP2_WebCFESerie;
         this.AV11WebCFENumero = aP3_WebCFENumero;
         initialize();
         executePrivate();
         aP4_isEncontrouCFE=this.AV12isEncontrouCFE;
         aP5_SDTCFE001=this.AV13SDTCFE001;
         aP6_TabelnorteRia=this.AV14TabelnorteRia;
      }

      private void executePrivate( )
      {
         AV12isEncontrouCFE = false;
         AV14TabelnorteRia = "";
         /* Using cursor P00AM2 */
         pr_default.execute(0, new Object[] {AV8WebEmpRuc});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P00AM2_A1EmpCodigo[0];
            AV16Empresas.Add(A1EmpCodigo, 0);
            pr_default.readNext(0);
         }
         pr_default.close(0);
         AV17i = 1;
         while ( ( AV17i <= AV16Empresas.Count ) && ! AV12isEncontrouCFE )
         {
            new pnuc096(context ).execute(  AV16Empresas.Item(AV17i),  AV9WebCFETipo,  AV10WebCFESerie,  AV11WebCFENumero, out  AV12isEncontrouCFE, out  AV15SDTCFE001Empresa) ;
            if ( AV12isEncontrouCFE )
            {
               AV13SDTCFE001 = AV15SDTCFE001Empresa;
               AV14TabelnorteRia = "cfe1";
            }
            AV17i = (int)(AV17i+1);
         }
         if ( ! AV12isEncontrouCFE )
         {
            /* Using cursor P00AM3 */
            pr_default.execute(1, new Object[] {AV8WebEmpRuc, AV9WebCFETipo, AV10WebCFESerie, AV11WebCFENumero});
            while ( (pr_default.getStatus(1) != 101) )
            {
               A1041WebCFEDatos = P00AM3_A1041WebCFEDatos[0];
               AV13SDTCFE001.FromJSonString(A1041WebCFEDatos, null);
               AV12isEncontrouCFE = true;
               AV14TabelnorteRia = "web1";
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         cleanup();
      }

      public override void cleanup( )
      {
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      public override void initialize( )
      {
         AV13SDTCFE001 = new SdtSDTCFE001(context);
         AV15SDTCFE001Empresa = new SdtSDTCFE001(context);
         AV14TabelnorteRia = "";
         AV16Empresas = new GxSimpleCollection<long>();
         A1041WebCFEDatos = "";
         P00AM2_A1EmpCodigo = new long[1] ;
         P00AM3_A1041WebCFEDatos = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pweb008__default(),
            new Object[][] {
                new Object[] {
               P00AM2_A1EmpCodigo
               }
               , new Object[] {
               P00AM3_A1041WebCFEDatos
               }
            }
         );
         context.Gx_err = 0;
      }

      private short AV9WebCFETipo ;
      private int AV11WebCFENumero ;
      private int AV17i ;
      private long A1EmpCodigo ;
      private string AV8WebEmpRuc ;
      private string AV10WebCFESerie ;
      private string AV14TabelnorteRia ;
      private string A1041WebCFEDatos ;
      private bool AV12isEncontrouCFE ;
      private SdtSDTCFE001 AV13SDTCFE001 ;
      private SdtSDTCFE001 AV15SDTCFE001Empresa ;
      private GxSimpleCollection<long> AV16Empresas ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P00AM2_A1EmpCodigo ;
      private string[] P00AM3_A1041WebCFEDatos ;
   }

}
