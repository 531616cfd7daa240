/*
 * Checks whether a CFE with the same RUC, type, series and number was already issued under a
 * different company code, ignoring rows whose status is 1. The lookup returns at most one match.
 * If one is found, it returns the issuing company code, error 903, and a description extended with
 * that code. Otherwise it returns error 0 and an empty description. It only reads, so cleanup does
 * not commit.
 */
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;

namespace GeneXus.Programs
{
   public class pcfe013 : GXProcedure
   {
      /// <summary>
      /// Standalone entry point with its own context. IsMain true makes cleanup close its
      /// connections.
      /// </summary>
      public pcfe013( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested entry point that reuses the caller's context and leaves its connections open.
      /// </summary>
      public pcfe013( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Outputs start at 0 and empty so they stay that way when no conflict is found. Series and
      /// number are ref parameters but are written back unchanged.
      /// </summary>
      public void execute( String aP0_EmpRuc ,
                           long aP1_EmpCodigo ,
                           short aP2_CFETipo ,
                           ref String aP3_CFESerie ,
                           ref int aP4_CFENumero ,
                           out long aP5_EmpCodigoEmissor ,
                           out short aP6_ErrorCode ,
                           out String aP7_ErrorDsc )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV17EmpCodigo = aP1_EmpCodigo;
         this.AV18CFETipo = aP2_CFETipo;
         this.AV11CFESerie = aP3_CFESerie;
         this.AV12CFENumero = aP4_CFENumero;
         this.AV19EmpCodigoEmissor = 0 ;
         this.AV13ErrorCode = 0 ;
         this.AV14ErrorDsc = "" ;
         initialize();
         ExecutePrivate();
         aP3_CFESerie=this.AV11CFESerie;
         aP4_CFENumero=this.AV12CFENumero;
         aP5_EmpCodigoEmissor=this.AV19EmpCodigoEmissor;
         aP6_ErrorCode=this.AV13ErrorCode;
         aP7_ErrorDsc=this.AV14ErrorDsc;
      }

      /// <summary>
      /// Returns the error description directly. The empty string means no conflicting CFE exists.
      /// </summary>
      public String executeUdp( String aP0_EmpRuc ,
                                long aP1_EmpCodigo ,
                                short aP2_CFETipo ,
                                ref String aP3_CFESerie ,
                                ref int aP4_CFENumero ,
                                out long aP5_EmpCodigoEmissor ,
                                out short aP6_ErrorCode )
      {
         execute(aP0_EmpRuc, aP1_EmpCodigo, aP2_CFETipo, ref aP3_CFESerie, ref aP4_CFENumero, out aP5_EmpCodigoEmissor, out aP6_ErrorCode, out aP7_ErrorDsc);
         return AV14ErrorDsc ;
      }

      /// <summary>
      /// Same parameter handling as execute, but the work is started through SubmitImpl.
      /// </summary>
      public void executeSubmit( String aP0_EmpRuc ,
                                 long aP1_EmpCodigo ,
                                 short aP2_CFETipo ,
                                 ref String aP3_CFESerie ,
                                 ref int aP4_CFENumero ,
                                 out long aP5_EmpCodigoEmissor ,
                                 out short aP6_ErrorCode ,
                                 out String aP7_ErrorDsc )
      {
         this.AV10EmpRuc = aP0_EmpRuc;
         this.AV17EmpCodigo = aP1_EmpCodigo;
         this.AV18CFETipo = aP2_CFETipo;
         this.AV11CFESerie = aP3_CFESerie;
         this.AV12CFENumero = aP4_CFENumero;
         this.AV19EmpCodigoEmissor = 0 ;
         this.AV13ErrorCode = 0 ;
         this.AV14ErrorDsc = "" ;
         SubmitImpl();
         aP3_CFESerie=this.AV11CFESerie;
         aP4_CFENumero=this.AV12CFENumero;
         aP5_EmpCodigoEmissor=this.AV19EmpCodigoEmissor;
         aP6_ErrorCode=this.AV13ErrorCode;
         aP7_ErrorDsc=this.AV14ErrorDsc;
      }

      protected override void ExecutePrivate()
      {
         AV13ErrorCode = 0;
         AV14ErrorDsc = "";
         /* Using cursor P00152 */
         pr_default.execute(0, new Object[] {AV10EmpRuc, AV18CFETipo, AV11CFESerie, AV12CFENumero, AV17EmpCodigo});
         while ( (pr_default.getStatus(0) != 101) )
         {
            A29CFEStatus = P00152_A29CFEStatus[0];
            A1EmpCodigo = P00152_A1EmpCodigo[0];
            A28CFENumero = P00152_A28CFENumero[0];
            A27CFESerie = P00152_A27CFESerie[0];
            A26CFEtipo = P00152_A26CFEtipo[0];
            A446CFEEmpRuc = P00152_A446CFEEmpRuc[0];
            // The other company's code is both returned and quoted in the message.
            AV19EmpCodigoEmissor = A1EmpCodigo;
            AV13ErrorCode = 903;
            GXt_char1 = AV14ErrorDsc;
            new pcfe025(context ).execute(  AV13ErrorCode,  0L, out  GXt_char1) ;
            AV14ErrorDsc = GXt_char1;
            // The code is formatted with 10 digits and no decimals, then trimmed. For example, 57
            // becomes "57" inside the bracketed note after the standard error text.
            AV14ErrorDsc = AV14ErrorDsc + " [Hay otro CFE emitido por la sucursal del codigo "+StringUtil.Trim( StringUtil.Str( (decimal)(AV19EmpCodigoEmissor), 10, 0))+"]";
            // Leaves after the first row. With TOP 1 in the query there is no second row anyway.
            if (true) break;
         }
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// No CommitDataStores call, since this procedure only reads data.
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
         AV14ErrorDsc = "";
         P00152_A29CFEStatus = new short[1] ;
         P00152_A1EmpCodigo = new long[1] ;
         P00152_A28CFENumero = new int[1] ;
         P00152_A27CFESerie = new string[] {""} ;
         P00152_A26CFEtipo = new short[1] ;
         P00152_A446CFEEmpRuc = new string[] {""} ;
         A27CFESerie = "";
         A446CFEEmpRuc = "";
         GXt_char1 = "";
         // The single buffer set receives the lookup's six columns through
         // pcfe013__default.getResults.
         pr_default = new DataStoreProvider(context, new pcfe013__default(),
            new Object[][] {
                new Object[] {
               P00152_A29CFEStatus, P00152_A1EmpCodigo, P00152_A28CFENumero, P00152_A27CFESerie, P00152_A26CFEtipo, P00152_A446CFEEmpRuc
               }
            }
         );
      }

      private short AV18CFETipo ;
      private short AV13ErrorCode ;
      private short A29CFEStatus ;
      private short A26CFEtipo ;
      private int AV12CFENumero ;
      private int A28CFENumero ;
      private long AV17EmpCodigo ;
      private long AV19EmpCodigoEmissor ;
      private long A1EmpCodigo ;
      private String AV10EmpRuc ;
      private String A446CFEEmpRuc ;
      private String GXt_char1 ;
      private String AV11CFESerie ;
      private String AV14ErrorDsc ;
      private String A27CFESerie ;
      private IGxDataStore dsDefault ;
      private String aP3_CFESerie ;
      private int aP4_CFENumero ;
      private IDataStoreProvider pr_default ;
      private short[] P00152_A29CFEStatus ;
      private long[] P00152_A1EmpCodigo ;
      private int[] P00152_A28CFENumero ;
      private String[] P00152_A27CFESerie ;
      private short[] P00152_A26CFEtipo ;
      private String[] P00152_A446CFEEmpRuc ;
      private long aP5_EmpCodigoEmissor ;
      private short aP6_ErrorCode ;
      private String aP7_ErrorDsc ;
   }

}
