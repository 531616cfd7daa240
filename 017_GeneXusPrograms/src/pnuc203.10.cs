/*
 * Decides, in S171, whether AV279isCalculaSolLic is set, by reading ambiente and previous status
 * from the first row of cursor 65 and comparing that status with the new one in AV62EmpSucStatus.
 * The result stays in that field for callers, and cleanup commits and releases the data stores.
 */
using System;
namespace GeneXus.Programs {
   public partial class pnuc203 : GeneXus.Procedure.GXProcedure {
      protected void S171( )
      {
         /* 'CALCULASOLLIC' Routine */
         /* Using cursor P00LK67 */
         pr_default.execute(65, new Object[] {AV27SDTRegistroEmpresa_Sucursales.gxTpr_Empcodigo});
         while ( (pr_default.getStatus(65) != 101) )
         {
            A169ProCodigo = P00LK67_A169ProCodigo[0];
            A1EmpCodigo = P00LK67_A1EmpCodigo[0];
            n1EmpCodigo = P00LK67_n1EmpCodigo[0];
            A451EmpAmbiente = P00LK67_A451EmpAmbiente[0];
            A1285EmpSucStatus = P00LK67_A1285EmpSucStatus[0];
            A1285EmpSucStatus = P00LK67_A1285EmpSucStatus[0];
            // Keeps the prior AV280AntigoStatusEmpresa in OV280AntigoStatusEmpresa before it is
            // overwritten.
            OV280AntigoStatusEmpresa = AV280AntigoStatusEmpresa;
            AV282ValEmpAmbiente = A451EmpAmbiente;
            AV280AntigoStatusEmpresa = A1285EmpSucStatus;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(65);
         // If no row matched, AV282ValEmpAmbiente and AV280AntigoStatusEmpresa keep their earlier
         // values.
         if ( ( AV282ValEmpAmbiente != 3 ) )
         {
            AV279isCalculaSolLic = false;
            return  ;
         }
         // Only transitions 1→2 and 2→1 give false; every other pair, including an unchanged
         // status such as 3→3, gives true.
         if ( ( AV280AntigoStatusEmpresa == 1 ) && ( AV62EmpSucStatus == 2 ) )
         {
            AV279isCalculaSolLic = false;
         }
         else if ( ( AV280AntigoStatusEmpresa == 1 ) && ( AV62EmpSucStatus == 3 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else if ( ( AV280AntigoStatusEmpresa == 2 ) && ( AV62EmpSucStatus == 1 ) )
         {
            AV279isCalculaSolLic = false;
         }
         else if ( ( AV280AntigoStatusEmpresa == 2 ) && ( AV62EmpSucStatus == 3 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else if ( ( AV280AntigoStatusEmpresa == 3 ) && ( AV62EmpSucStatus == 1 ) )
         {
            AV279isCalculaSolLic = true;
         }
         else
         {
            AV279isCalculaSolLic = true;
         }
      }

      public override void cleanup( )
      {
         // Commits before connections close, so pending changes are kept.
         base.context.CommitDataStores("pnuc203",pr_default);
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

   }

}
