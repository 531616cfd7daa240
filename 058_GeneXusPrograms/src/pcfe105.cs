/*
 * Computes one check digit over the two barcode halves that pcfe104 builds. The halves are trimmed
 * and joined, and a fixed leading part is skipped. Each remaining digit is multiplied by the digit
 * at the same position in a weight string, and the products are summed. The sum's remainder mod 10
 * is subtracted from 9 for "R" or from 10 for any other Casa, and the result comes back through
 * the out parameter.
 */
using System;
using GeneXus.Application;
using GeneXus.Db;
using GeneXus.Procedure;
using GeneXus.ServiceModel;
using GeneXus.Utils;
using GeneXus.WebControls;
using GeneXus.Web;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
	public class pcfe105 : GXProcedure
	{
		public pcfe105( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		public pcfe105( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_CFECodBarCasa ,
                           string aP1_CFECodBarPrimera ,
                           string aP2_CFECodBarSegunda ,
                           out short aP3_CFECodBarChkDigit )
		{
			this.AV9CFECodBarCasa = aP0_CFECodBarCasa;
			this.AV10CFECodBarPrimera = aP1_CFECodBarPrimera;
			this.AV8CFECodBarSegunda = aP2_CFECodBarSegunda;
			this.AV11CFECodBarChkDigit = 0 ;
			initialize();
			ExecutePrivate();
			aP3_CFECodBarChkDigit=this.AV11CFECodBarChkDigit;
		}

		public short executeUdp( string aP0_CFECodBarCasa ,
                                 string aP1_CFECodBarPrimera ,
                                 string aP2_CFECodBarSegunda )
		{
			execute(aP0_CFECodBarCasa, aP1_CFECodBarPrimera, aP2_CFECodBarSegunda, out aP3_CFECodBarChkDigit);
			return AV11CFECodBarChkDigit ;
		}

		public void executeSubmit( string aP0_CFECodBarCasa ,
                                 string aP1_CFECodBarPrimera ,
                                 string aP2_CFECodBarSegunda ,
                                 out short aP3_CFECodBarChkDigit )
		{
			this.AV9CFECodBarCasa = aP0_CFECodBarCasa;
			this.AV10CFECodBarPrimera = aP1_CFECodBarPrimera;
			this.AV8CFECodBarSegunda = aP2_CFECodBarSegunda;
			this.AV11CFECodBarChkDigit = 0 ;
			SubmitImpl();
			aP3_CFECodBarChkDigit=this.AV11CFECodBarChkDigit;
		}

		protected override void ExecutePrivate( )
		{
			// Trimming both halves before joining keeps padding spaces from shifting digit
			// positions.
			AV14StrCodigoBarra = StringUtil.Trim( AV10CFECodBarPrimera) + StringUtil.Trim( AV8CFECodBarSegunda);
			if ( StringUtil.StrCmp(AV9CFECodBarCasa, "R") == 0 )
			{
				// "R" skips the first 2 characters and subtracts from 9, so its digit falls
				// between 0 and 9, and whole products are summed.
				AV12NroMultiplicacao = "123456789123456789123456789123456789123456789";
				AV21DigitoResto = 9;
				AV14StrCodigoBarra = StringUtil.Substring( AV14StrCodigoBarra, 3, 47);
			}
			else
			{
				// Any other Casa uses the 43-digit weight string, skips the first 3 characters and
				// subtracts from 10.
				AV12NroMultiplicacao = "4456327329876344563273298763445632732987634";
				AV21DigitoResto = 10;
				AV14StrCodigoBarra = StringUtil.Substring( AV14StrCodigoBarra, 4, 43);
			}
			AV18N = 1;
			// The loop runs once for each weight digit; positions are 1-based, as
			// StringUtil.Substring counts them.
			while ( AV18N <= StringUtil.Len( AV12NroMultiplicacao) )
			{
				AV15Nro = (short)(NumberUtil.Val( StringUtil.Substring( AV14StrCodigoBarra, (int)(AV18N), 1), ".")*NumberUtil.Val( StringUtil.Substring( AV12NroMultiplicacao, (int)(AV18N), 1), "."));
				if ( StringUtil.StrCmp(AV9CFECodBarCasa, "A") == 0 )
				{
					// For "A", only the last digit of each product counts; 7 times 6 = 42 adds 2.
					AV15Nro = (short)(AV15Nro%10);
				}
				AV17Soma = (short)(AV17Soma+AV15Nro);
				AV18N = (short)(AV18N+1);
			}
			AV19Resto = (short)(AV17Soma%10);
			// Example for "A": a sum of 37 leaves 7, giving 10 - 7 = 3; a sum ending in 0 gives
			// 10, which becomes 0 below. For "R", a sum ending in 0 gives 9.
			AV20Result = (short)(AV21DigitoResto-AV19Resto);
			if ( ( StringUtil.StrCmp(AV9CFECodBarCasa, "A") == 0 ) && ( AV20Result > 9 ) )
			{
				AV11CFECodBarChkDigit = 0;
			}
			else
			{
				AV11CFECodBarChkDigit = (short)(AV20Result);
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
			AV14StrCodigoBarra = "";
			AV12NroMultiplicacao = "";
		}

		private short AV11CFECodBarChkDigit ;
		private short AV21DigitoResto ;
		private short AV18N ;
		private short AV15Nro ;
		private short AV17Soma ;
		private short AV19Resto ;
		private short AV20Result ;
		private string AV9CFECodBarCasa ;
		private string AV10CFECodBarPrimera ;
		private string AV8CFECodBarSegunda ;
		private string AV14StrCodigoBarra ;
		private string AV12NroMultiplicacao ;
		private short aP3_CFECodBarChkDigit ;
	}

}
