/*
 * Runs one database call (cursor 0) for a company and returns an XML payload, the final SQL text
 * and an exception message. The call also receives a signing date, a list of status codes, a
 * parameter value and a maximum row count. ExecutePrivate turns the status collection into a
 * comma-separated string, derives a same-day flag and an attempts value from the parameter,
 * executes the call, and reads the three outputs from the buffers registered in initialize. Any
 * exception text returned by the call, or thrown while it runs, becomes the error description,
 * which executeUdp returns.
 */
using GeneXus.Cryptography;
using System;
using GeneXus.Application;
using GeneXus.Reports;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Data.SqlTypes;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using System.Web.UI;
namespace GeneXus.Programs {
   public class pnuc424 : GXProcedure
   {
      public pnuc424( )
      {
         context = new GxContext( ) ;
         DataStoreUtil.LoadDataStores( context);
         this.dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      public pnuc424( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         // Both constructors fetch the Default data store that cursor 0 runs against.
         this.dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EmpCodigo ,
                           DateTime aP1_CFEDatAssinatura ,
                           GeneXus.Utils.GxSimpleCollection<short> aP2_CFEStatusCollection ,
                           long aP3_Parametros ,
                           long aP4_MaxCFEProcessar ,
                           out string aP5_XML ,
                           out string aP6_SQLFinal ,
                           out string aP7_ErrorDsc )
      {
         this.AV27EmpCodigo = aP0_EmpCodigo;
         this.AV72CFEDatAssinatura = aP1_CFEDatAssinatura;
         this.AV71CFEStatusCollection = aP2_CFEStatusCollection;
         this.AV75Parametros = aP3_Parametros;
         this.AV70MaxCFEProcessar = aP4_MaxCFEProcessar;
         this.AV56XML = "" ;
         this.AV54SQLFinal = "" ;
         this.AV28ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP5_XML=this.AV56XML;
         aP6_SQLFinal=this.AV54SQLFinal;
         aP7_ErrorDsc=this.AV28ErrorDsc;
      }

      public string executeUdp( long aP0_EmpCodigo ,
                                DateTime aP1_CFEDatAssinatura ,
                                GeneXus.Utils.GxSimpleCollection<short> aP2_CFEStatusCollection ,
                                long aP3_Parametros ,
                                long aP4_MaxCFEProcessar ,
                                out string aP5_XML ,
                                out string aP6_SQLFinal )
      {
         // Returns the error description, so an empty result means no exception was reported; the
         // XML and the SQL come back through out parameters.
         execute(aP0_EmpCodigo, aP1_CFEDatAssinatura, aP2_CFEStatusCollection, aP3_Parametros, aP4_MaxCFEProcessar, out aP5_XML, out aP6_SQLFinal, out aP7_ErrorDsc);
         return AV28ErrorDsc ;
      }

      /// <summary>
      /// Takes the same inputs and outputs as execute, but runs through SubmitImpl instead of
      /// calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 DateTime aP1_CFEDatAssinatura ,
                                 GeneXus.Utils.GxSimpleCollection<short> aP2_CFEStatusCollection ,
                                 long aP3_Parametros ,
                                 long aP4_MaxCFEProcessar ,
                                 out string aP5_XML ,
                                 out string aP6_SQLFinal ,
                                 out string aP7_ErrorDsc )
      {
         this.AV27EmpCodigo = aP0_EmpCodigo;
         this.AV72CFEDatAssinatura = aP1_CFEDatAssinatura;
         this.AV71CFEStatusCollection = aP2_CFEStatusCollection;
         this.AV75Parametros = aP3_Parametros;
         this.AV70MaxCFEProcessar = aP4_MaxCFEProcessar;
         this.AV56XML = "" ;
         this.AV54SQLFinal = "" ;
         this.AV28ErrorDsc = "" ;
         SubmitImpl();
         aP5_XML=this.AV56XML;
         aP6_SQLFinal=this.AV54SQLFinal;
         aP7_ErrorDsc=this.AV28ErrorDsc;
      }

      protected override void ExecutePrivate( )
      {
         try
         {
            // Outputs are reset at the start so that a run ending in an exception returns empty
            // XML and SQL.
            AV28ErrorDsc = "";
            AV56XML = "";
            AV54SQLFinal = "";
            AV64Excepcion = "";
            AV50pEmpCodigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV27EmpCodigo), 10, 0));
            AV74pCFEDatAssinatura = AV72CFEDatAssinatura;
            AV76pParametroQtd = (int)(GeneXus.Utils.NumberUtil.Int( (long)(AV75Parametros)));
            AV60pNumeroDaPagina = 1;
            AV61pQtdRegistrosPorPagina = AV70MaxCFEProcessar;
            AV66isFirst = true;
            // Builds the list from the collection's 1-based positions. The first status is written
            // alone and each later one is preceded by ", ", so statuses {1, 5, 12} yield "1, 5,
            // 12". An empty collection leaves the list as the empty string set in initialize.
            AV80GXV1 = 1;
            while ( AV80GXV1 <= AV71CFEStatusCollection.Count )
            {
               AV67AuxCFEStatus = AV71CFEStatusCollection.GetNumeric(AV80GXV1);
               if ( AV66isFirst )
               {
                  AV46pCFEStatusLista = StringUtil.Trim( StringUtil.Str( (decimal)(AV67AuxCFEStatus), 2, 0));
                  AV66isFirst = false;
               }
               else
               {
                  AV46pCFEStatusLista += ", ";
                  AV46pCFEStatusLista += StringUtil.Trim( StringUtil.Str( (decimal)(AV67AuxCFEStatus), 2, 0));
               }
               AV80GXV1 = (int)(AV80GXV1+1);
            }
            // Only a parameter value of exactly 20 sets the same-day flag to 1; any other value
            // sends 0.
            if ( AV75Parametros == 20 )
            {
               AV78CFEsDoDia = 1;
            }
            else
            {
               AV78CFEsDoDia = 0;
            }
            // The same parameter is also passed, narrowed to short, as the attempts argument.
            AV79pParmIntentos = (short)(GeneXus.Utils.NumberUtil.Int( (long)(AV75Parametros)));
            Pcfestatuslista_svchar100_0 = AV46pCFEStatusLista;
            Pparmintentos_int5_0 = AV79pParmIntentos;
            // The nine arguments follow the order of the buffer array given in initialize. The
            // last three carry the current outputs, and the results are then read back from the
            // P010E2 buffers.
            pr_default.execute(0, new Object[] {AV27EmpCodigo, AV74pCFEDatAssinatura, Pcfestatuslista_svchar100_0, Pparmintentos_int5_0, AV78CFEsDoDia, AV70MaxCFEProcessar, AV56XML, AV54SQLFinal, AV64Excepcion});
            AV56XML = P010E2_AV56XML[0];
            AV54SQLFinal = P010E2_AV54SQLFinal[0];
            AV64Excepcion = P010E2_AV64Excepcion[0];
            AV56XML = P010E2_AV56XML[0];
            AV54SQLFinal = P010E2_AV54SQLFinal[0];
            AV64Excepcion = P010E2_AV64Excepcion[0];
            pr_default.close(0);
            // An exception text that is not blank after right-trimming becomes the error
            // description; the XML and the SQL are still returned as read.
            if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV64Excepcion)) )
            {
               AV28ErrorDsc = AV64Excepcion;
            }
         }
         catch ( Exception e )
         {
            AV28ErrorDsc = e.Message;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // Connections close only when this instance created its own context.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      /// <summary>
      /// Creates the one-element buffers the provider reads from and writes into. The order of the
      /// inner array matches the argument order of cursor 0.
      /// </summary>
      public override void initialize( )
      {
         AV56XML = "" ;
         AV54SQLFinal = "" ;
         AV28ErrorDsc = "" ;
         AV64Excepcion = "" ;
         AV50pEmpCodigo = "" ;
         AV74pCFEDatAssinatura = DateTime.MinValue;
         AV46pCFEStatusLista = "" ;
         Pcfestatuslista_svchar100_0 = "" ;
         P010E2_AV56XML = new string[] {""} ;
         P010E2_AV54SQLFinal = new string[] {""} ;
         P010E2_AV64Excepcion = new string[] {""} ;
         P010E2_AV27EmpCodigo = new long[1] ;
         P010E2_AV74pCFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P010E2_APcfestatuslista_svchar100_0 = new string[] {""} ;
         P010E2_APparmintentos_int5_0 = new int[1] ;
         P010E2_AV78CFEsDoDia = new short[1] ;
         P010E2_AV70MaxCFEProcessar = new long[1] ;
         pr_default = new DataStoreProvider(context, new pnuc424__default(),
            new Object[][] {
                new Object[] {
               P010E2_AV27EmpCodigo, P010E2_AV74pCFEDatAssinatura, P010E2_APcfestatuslista_svchar100_0, P010E2_APparmintentos_int5_0, P010E2_AV78CFEsDoDia, P010E2_AV70MaxCFEProcessar, P010E2_AV56XML, P010E2_AV54SQLFinal, P010E2_AV64Excepcion
               }
            }
         );
      }

      private short AV67AuxCFEStatus ;
      private short AV78CFEsDoDia ;
      private short AV79pParmIntentos ;
      private int AV76pParametroQtd ;
      private int AV80GXV1 ;
      private int Pparmintentos_int5_0 ;
      private long AV27EmpCodigo ;
      private long AV75Parametros ;
      private long AV70MaxCFEProcessar ;
      private long AV60pNumeroDaPagina ;
      private long AV61pQtdRegistrosPorPagina ;
      private DateTime AV72CFEDatAssinatura ;
      private DateTime AV74pCFEDatAssinatura ;
      private bool AV66isFirst ;
      private string AV56XML ;
      private string AV54SQLFinal ;
      private string AV64Excepcion ;
      private string AV28ErrorDsc ;
      private string AV50pEmpCodigo ;
      private string AV46pCFEStatusLista ;
      private string Pcfestatuslista_svchar100_0 ;
      private IGxDataStore dsDefault ;
      private GeneXus.Utils.GxSimpleCollection<short> AV71CFEStatusCollection ;
      private IDataStoreProvider pr_default ;
      private string[] P010E2_AV56XML ;
      private string[] P010E2_AV54SQLFinal ;
      private string[] P010E2_AV64Excepcion ;
      private long[] P010E2_AV27EmpCodigo ;
      private DateTime[] P010E2_AV74pCFEDatAssinatura ;
      private string[] P010E2_APcfestatuslista_svchar100_0 ;
      private int[] P010E2_APparmintentos_int5_0 ;
      private short[] P010E2_AV78CFEsDoDia ;
      private long[] P010E2_AV70MaxCFEProcessar ;
      private string aP5_XML ;
      private string aP6_SQLFinal ;
      private string aP7_ErrorDsc ;
   }

}
