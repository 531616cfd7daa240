/*
 * Turns a numeric version number into a four-part dotted version string. The number comes either
 * from the caller or, when the database flag is set, from pupd010. Each public entry point copies
 * its arguments into the AV fields, runs ExecutePrivate (directly, or through the base class's
 * SubmitImpl) and copies the fields back out, so those fields are the only state the steps share.
 * On the non-database path a zero number is replaced by 132 before the lookup. ExecutePrivate
 * always ends in cleanup, which closes cursors and, for an instance that built its own context,
 * its connections.
 */
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Search;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs
{
	/// <summary>
	/// A GXProcedure with three values that act as both inputs and outputs: a database flag, a
	/// version string and a version number. All three live in AV fields for the length of one call.
	/// </summary>
	public class pnuc009 : GXProcedure
	{
		/// <summary>
		/// Standalone constructor. It builds its own GxContext, loads the data stores into it and
		/// sets IsMain, so cleanup will also close that context's connections.
		/// </summary>
		public pnuc009( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Constructor for calls from another program. It reuses the caller's context and clears
		/// IsMain, so cleanup leaves the shared connections open for the caller.
		/// </summary>
		public pnuc009( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Copies the inputs into fields, runs initialize and then ExecutePrivate, and writes all
		/// three fields back. The flag can come back false and the number can differ from what was
		/// passed, because on the database path pupd010 replaces both.
		/// </summary>
		public void execute( ref bool aP0_isBancoDados ,
							 out string aP1_VersaoStr ,
							 ref decimal aP2_NumeroVersao )
		{
			this.AV15isBancoDados = aP0_isBancoDados;
			// An out parameter cannot be read on entry, so the string field starts empty instead
			// of taking a caller value.
			this.AV17VersaoStr = "" ;
			this.AV8NumeroVersao = aP2_NumeroVersao;
			initialize();
			ExecutePrivate();
			aP0_isBancoDados=this.AV15isBancoDados;
			aP1_VersaoStr=this.AV17VersaoStr;
			aP2_NumeroVersao=this.AV8NumeroVersao;
		}

		public decimal executeUdp( ref bool aP0_isBancoDados ,
								   out string aP1_VersaoStr )
		{
			execute(ref aP0_isBancoDados, out aP1_VersaoStr, ref aP2_NumeroVersao);
			return AV8NumeroVersao ;
		}

		/// <summary>
		/// Uses the same copy-in and copy-out as execute, but hands the run to the base class's
		/// SubmitImpl and does not call initialize itself. The outputs are read from the fields
		/// once SubmitImpl returns.
		/// </summary>
		public void executeSubmit( ref bool aP0_isBancoDados ,
								   out string aP1_VersaoStr ,
								   ref decimal aP2_NumeroVersao )
		{
			this.AV15isBancoDados = aP0_isBancoDados;
			this.AV17VersaoStr = "" ;
			this.AV8NumeroVersao = aP2_NumeroVersao;
			SubmitImpl();
			aP0_isBancoDados=this.AV15isBancoDados;
			aP1_VersaoStr=this.AV17VersaoStr;
			aP2_NumeroVersao=this.AV8NumeroVersao;
		}

		protected override void ExecutePrivate( )
		{
			// Starts from an empty string, so on the non-database path a number with no table
			// entry comes back as "".
			AV17VersaoStr = "";
			if ( AV15isBancoDados )
			{
				// pupd010 fills all three fields through out parameters. On this path the number
				// the caller passed in is discarded, and the string pupd010 returns stays in place
				// unless the table below overwrites it.
				new GeneXus.Programs.pupd010(context).execute( out  AV15isBancoDados, out  AV17VersaoStr, out  AV8NumeroVersao) ;
				// A false flag from pupd010 skips the lookup and leaves the string and number
				// exactly as pupd010 set them. cleanup must still run before the early return,
				// just as it does at the end of the method.
				if ( ! AV15isBancoDados )
				{
					cleanup();
					return  ;
				}
			}
			else
			{
				if ( Convert.ToDecimal(0) == AV8NumeroVersao )
				{
					AV8NumeroVersao = 132m;
				}
			}
			// Zero can only reach this test on the database path, when pupd010 returns true with a
			// zero number. The string then keeps pupd010's value. A non-zero number missing from
			// the chain (for example 9, 133 or 21.8) also matches no branch and leaves the string
			// unchanged.
			if ( ! ( Convert.ToDecimal(0) == AV8NumeroVersao ) )
			{
				// The chain runs downward from 132 to 10, and each branch tests exact equality
				// with one number. Branch order therefore never changes the result, and new
				// entries can go anywhere. The comparisons use decimal value equality, which
				// ignores scale, so 21.70m hits the 21.7 branch.
				if ( AV8NumeroVersao == Convert.ToDecimal(132) )
				{
					AV17VersaoStr = "2.12.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(131) )
				{
					AV17VersaoStr = "2.12.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(130) )
				{
					AV17VersaoStr = "2.11.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(129) )
				{
					AV17VersaoStr = "2.10.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(128) )
				{
					AV17VersaoStr = "2.10.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(127) )
				{
					AV17VersaoStr = "2.9.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(126) )
				{
					AV17VersaoStr = "2.9.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(125) )
				{
					AV17VersaoStr = "2.8.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(124) )
				{
					AV17VersaoStr = "2.8.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(123) )
				{
					AV17VersaoStr = "2.7.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(122) )
				{
					AV17VersaoStr = "2.6.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(121) )
				{
					AV17VersaoStr = "2.5.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(120) )
				{
					AV17VersaoStr = "2.4.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(119) )
				{
					AV17VersaoStr = "2.3.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(118) )
				{
					AV17VersaoStr = "2.2.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(117) )
				{
					AV17VersaoStr = "2.1.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(116) )
				{
					AV17VersaoStr = "2.0.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(115) )
				{
					AV17VersaoStr = "1.99.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(114) )
				{
					AV17VersaoStr = "1.98.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(113) )
				{
					AV17VersaoStr = "1.97.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(112) )
				{
					AV17VersaoStr = "1.96.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(111) )
				{
					AV17VersaoStr = "1.95.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(110) )
				{
					AV17VersaoStr = "1.95.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(109) )
				{
					AV17VersaoStr = "1.94.0.2";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(108) )
				{
					AV17VersaoStr = "1.94.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(107) )
				{
					AV17VersaoStr = "1.94.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(106) )
				{
					AV17VersaoStr = "1.93.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(105) )
				{
					AV17VersaoStr = "1.92.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(104) )
				{
					AV17VersaoStr = "1.91.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(103) )
				{
					AV17VersaoStr = "1.90.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(102) )
				{
					AV17VersaoStr = "1.89.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(101) )
				{
					AV17VersaoStr = "1.88.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(100) )
				{
					AV17VersaoStr = "1.87.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(99) )
				{
					AV17VersaoStr = "1.86.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(98) )
				{
					AV17VersaoStr = "1.85.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(97) )
				{
					AV17VersaoStr = "1.84.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(96) )
				{
					AV17VersaoStr = "1.84.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(95) )
				{
					AV17VersaoStr = "1.83.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(94) )
				{
					AV17VersaoStr = "1.83.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(93) )
				{
					AV17VersaoStr = "1.82.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(92) )
				{
					AV17VersaoStr = "1.82.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(91) )
				{
					AV17VersaoStr = "1.81.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(90) )
				{
					AV17VersaoStr = "1.80.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(89) )
				{
					AV17VersaoStr = "1.79.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(88) )
				{
					AV17VersaoStr = "1.78.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(87) )
				{
					AV17VersaoStr = "1.77.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(86) )
				{
					AV17VersaoStr = "1.76.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(85) )
				{
					AV17VersaoStr = "1.76.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(84) )
				{
					AV17VersaoStr = "1.75.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(83) )
				{
					AV17VersaoStr = "1.74.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(82) )
				{
					AV17VersaoStr = "1.73.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(81) )
				{
					AV17VersaoStr = "1.72.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(80) )
				{
					AV17VersaoStr = "1.71.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(79) )
				{
					AV17VersaoStr = "1.70.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(78) )
				{
					AV17VersaoStr = "1.69.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(77) )
				{
					AV17VersaoStr = "1.68.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(76) )
				{
					AV17VersaoStr = "1.68.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(75) )
				{
					AV17VersaoStr = "1.67.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(74) )
				{
					AV17VersaoStr = "1.66.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(73) )
				{
					AV17VersaoStr = "1.66.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(72) )
				{
					AV17VersaoStr = "1.65.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(71) )
				{
					AV17VersaoStr = "1.64.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(70) )
				{
					AV17VersaoStr = "1.63.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(69) )
				{
					AV17VersaoStr = "1.62.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(68) )
				{
					AV17VersaoStr = "1.61.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(67) )
				{
					AV17VersaoStr = "1.60.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(66) )
				{
					AV17VersaoStr = "1.59.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(65) )
				{
					AV17VersaoStr = "1.58.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(64) )
				{
					AV17VersaoStr = "1.57.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(63) )
				{
					AV17VersaoStr = "1.56.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(62) )
				{
					AV17VersaoStr = "1.55.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(61) )
				{
					AV17VersaoStr = "1.54.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(60) )
				{
					AV17VersaoStr = "1.53.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(59) )
				{
					AV17VersaoStr = "1.52.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(58) )
				{
					AV17VersaoStr = "1.51.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(57) )
				{
					AV17VersaoStr = "1.50.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(56) )
				{
					AV17VersaoStr = "1.49.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(55) )
				{
					AV17VersaoStr = "1.49.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(54) )
				{
					AV17VersaoStr = "1.48.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(53) )
				{
					AV17VersaoStr = "1.47.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(52) )
				{
					AV17VersaoStr = "1.46.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(51) )
				{
					AV17VersaoStr = "1.45.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(50) )
				{
					AV17VersaoStr = "1.44.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(49) )
				{
					AV17VersaoStr = "1.43.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(48) )
				{
					AV17VersaoStr = "1.42.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(47) )
				{
					AV17VersaoStr = "1.41.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(46) )
				{
					AV17VersaoStr = "1.40.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(45) )
				{
					AV17VersaoStr = "1.39.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(44) )
				{
					AV17VersaoStr = "1.38.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(43) )
				{
					AV17VersaoStr = "1.37.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(42) )
				{
					AV17VersaoStr = "1.36.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(41) )
				{
					AV17VersaoStr = "1.35.0.0";
				}
				else if ( AV8NumeroVersao == 40.1m )
				{
					AV17VersaoStr = "1.34.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(40) )
				{
					AV17VersaoStr = "1.34.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(39) )
				{
					AV17VersaoStr = "1.33.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(38) )
				{
					AV17VersaoStr = "1.32.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(37) )
				{
					AV17VersaoStr = "1.31.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(36) )
				{
					AV17VersaoStr = "1.30.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(35) )
				{
					AV17VersaoStr = "1.29.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(34) )
				{
					AV17VersaoStr = "1.28.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(33) )
				{
					AV17VersaoStr = "1.27.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(32) )
				{
					AV17VersaoStr = "1.26.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(31) )
				{
					AV17VersaoStr = "1.25.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(30) )
				{
					AV17VersaoStr = "1.24.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(29) )
				{
					AV17VersaoStr = "1.23.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(28) )
				{
					AV17VersaoStr = "1.22.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(27) )
				{
					AV17VersaoStr = "1.21.0.0";
				}
				else if ( AV8NumeroVersao == 26.1m )
				{
					AV17VersaoStr = "1.20.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(26) )
				{
					AV17VersaoStr = "1.20.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(25) )
				{
					AV17VersaoStr = "1.19.0.0";
				}
				else if ( AV8NumeroVersao == 24.1m )
				{
					AV17VersaoStr = "1.18.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(24) )
				{
					AV17VersaoStr = "1.18.0.0";
				}
				else if ( AV8NumeroVersao == 23.1m )
				{
					AV17VersaoStr = "1.17.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(23) )
				{
					AV17VersaoStr = "1.17.0.0";
				}
				else if ( AV8NumeroVersao == 22.2m )
				{
					AV17VersaoStr = "1.16.1.0";
				}
				else if ( AV8NumeroVersao == 22.1m )
				{
					AV17VersaoStr = "1.16.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(22) )
				{
					AV17VersaoStr = "1.16.0.0";
				}
				else if ( AV8NumeroVersao == 21.71m )
				{
					AV17VersaoStr = "1.15.4.1";
				}
				else if ( AV8NumeroVersao == 21.7m )
				{
					AV17VersaoStr = "1.15.4.0";
				}
				else if ( AV8NumeroVersao == 21.61m )
				{
					AV17VersaoStr = "1.15.3.1";
				}
				else if ( AV8NumeroVersao == 21.6m )
				{
					AV17VersaoStr = "1.15.3.0";
				}
				else if ( AV8NumeroVersao == 21.5m )
				{
					AV17VersaoStr = "1.15.2.2";
				}
				else if ( AV8NumeroVersao == 21.4m )
				{
					AV17VersaoStr = "1.15.2.1";
				}
				else if ( AV8NumeroVersao == 21.3m )
				{
					AV17VersaoStr = "1.15.2.0";
				}
				else if ( AV8NumeroVersao == 21.2m )
				{
					AV17VersaoStr = "1.15.1.1";
				}
				else if ( AV8NumeroVersao == 21.1m )
				{
					AV17VersaoStr = "1.15.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(21) )
				{
					AV17VersaoStr = "1.15.0.0";
				}
				else if ( AV8NumeroVersao == 20.1m )
				{
					AV17VersaoStr = "1.14.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(20) )
				{
					AV17VersaoStr = "1.14.0.0";
				}
				else if ( AV8NumeroVersao == 19.2m )
				{
					AV17VersaoStr = "1.13.2.0";
				}
				else if ( AV8NumeroVersao == 19.1m )
				{
					AV17VersaoStr = "1.13.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(19) )
				{
					AV17VersaoStr = "1.13.0.0";
				}
				else if ( AV8NumeroVersao == 18.3m )
				{
					AV17VersaoStr = "1.12.2.0";
				}
				else if ( AV8NumeroVersao == 18.2m )
				{
					AV17VersaoStr = "1.12.1.0";
				}
				else if ( AV8NumeroVersao == 18.1m )
				{
					AV17VersaoStr = "1.12.0.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(18) )
				{
					AV17VersaoStr = "1.12.0.0";
				}
				else if ( AV8NumeroVersao == 17.6m )
				{
					AV17VersaoStr = "1.11.4.0";
				}
				else if ( AV8NumeroVersao == 17.5m )
				{
					AV17VersaoStr = "1.11.3.2";
				}
				else if ( AV8NumeroVersao == 17.4m )
				{
					AV17VersaoStr = "1.11.3.1";
				}
				else if ( AV8NumeroVersao == 17.3m )
				{
					AV17VersaoStr = "1.11.3.0";
				}
				else if ( AV8NumeroVersao == 17.2m )
				{
					AV17VersaoStr = "1.11.2.0";
				}
				else if ( AV8NumeroVersao == 17.1m )
				{
					AV17VersaoStr = "1.11.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(17) )
				{
					AV17VersaoStr = "1.11.0.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(16) )
				{
					AV17VersaoStr = "1.10.4.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(15) )
				{
					AV17VersaoStr = "1.10.3.2";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(14) )
				{
					AV17VersaoStr = "1.10.3.1";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(13) )
				{
					AV17VersaoStr = "1.10.3.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(12) )
				{
					AV17VersaoStr = "1.10.2.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(11) )
				{
					AV17VersaoStr = "1.10.1.0";
				}
				else if ( AV8NumeroVersao == Convert.ToDecimal(10) )
				{
					AV17VersaoStr = "1.10.0.0";
				}
			}
			// The normal path ends in the same cleanup as the early return, so cursors are closed
			// whichever branch ran.
			cleanup();
		}

		/// <summary>
		/// Closes cursors first. It closes connections only when IsMain is set, meaning the
		/// instance created its context, and finally calls the base class's ExitApp.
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
		/// Run by execute just before ExecutePrivate. It resets the string field so nothing from an
		/// earlier call on the same instance carries over into this one.
		/// </summary>
		public override void initialize( )
		{
			AV17VersaoStr = "";
		}

		/// <summary>
		/// The working version number. It holds the caller's number, or pupd010's on the database
		/// path, possibly defaulted to 132, and is copied back to the caller.
		/// </summary>
		private decimal AV8NumeroVersao ;
		/// <summary>
		/// The working database flag. It selects the pupd010 path and can be set to false by
		/// pupd010, which ends the run early.
		/// </summary>
		private bool AV15isBancoDados ;
		/// <summary>
		/// The working version string, empty unless pupd010 or a table entry sets it, and copied
		/// back out at the end.
		/// </summary>
		private string AV17VersaoStr ;
		private bool aP0_isBancoDados ;
		/// <summary>
		/// The number executeUdp passes by ref to execute. It is zero on a fresh instance and
		/// afterwards holds the last resolved number.
		/// </summary>
		private decimal aP2_NumeroVersao ;
		private string aP1_VersaoStr ;
	}

}
