/*
 * Expands one CFE type code into the list of codes grouped with it. The input is matched against
 * six disjoint sets, so at most one block runs and adds its codes in a fixed order. No code is
 * added twice within that block, so the result never holds duplicates. A code outside every set
 * yields an empty list. The list is cleared and rebuilt on each run.
 */
using System;
using System.Data.SqlTypes;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Utils;

namespace GeneXus.Programs
{
	public class pnuc489 : GXProcedure
	{
		public pnuc489( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Blank") ;
		}

		public pnuc489( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		/// <summary>
		/// A new collection is created for every call, so the caller never gets back a list shared
		/// with an earlier run.
		/// </summary>
		public void execute( short aP0_CFETipo ,
							 out GxSimpleCollection<short> aP1_CfeTipoLista )
		{
			this.AV8CFETipo = aP0_CFETipo;
			this.AV9CfeTipoLista = new GxSimpleCollection<short>() ;
			initialize();
			executePrivate();
			aP1_CfeTipoLista=this.AV9CfeTipoLista;
		}

		public GxSimpleCollection<short> executeUdp( short aP0_CFETipo )
		{
			execute(aP0_CFETipo, out aP1_CfeTipoLista);
			return AV9CfeTipoLista ;
		}

		public void executeSubmit( short aP0_CFETipo ,
								   out GxSimpleCollection<short> aP1_CfeTipoLista )
		{
			pnuc489 objpnuc489;
			objpnuc489 = new pnuc489();
			objpnuc489.AV8CFETipo = aP0_CFETipo;
			objpnuc489.AV9CfeTipoLista = new GxSimpleCollection<short>() ;
			objpnuc489.context.SetSubmitInitialConfig(context);
			objpnuc489.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpnuc489);
			aP1_CfeTipoLista=this.AV9CfeTipoLista;
		}

		private void executePrivateCatch(Object stateInfo)
		{
			try
			{
				((pnuc489)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
				throw e;
			}
		}

		void executePrivate( )
		{
			// Cleared so that the result holds only this run's codes, even if the collection
			// already had entries.
			AV9CfeTipoLista.Clear();
			// This is the widest set. Its six base codes are always added. 181 and 281 are added
			// for 111, 211, 181 or 281, and 182 and 282 for 111, 211, 182 or 282. Example: 111
			// gives ten codes (111, 112, 113, 211, 212, 213, 181, 281, 182, 282), 182 gives eight
			// (the six plus 182 and 282), and 112 gives only the six.
			if ( ( AV8CFETipo == 111 ) || ( AV8CFETipo == 112 ) || ( AV8CFETipo == 113 ) || ( AV8CFETipo == 211 ) || ( AV8CFETipo == 212 ) || ( AV8CFETipo == 213 ) || ( AV8CFETipo == 181 ) || ( AV8CFETipo == 281 ) || ( AV8CFETipo == 182 ) || ( AV8CFETipo == 282 ) )
			{
				AV9CfeTipoLista.Add(111, 0);
				AV9CfeTipoLista.Add(112, 0);
				AV9CfeTipoLista.Add(113, 0);
				AV9CfeTipoLista.Add(211, 0);
				AV9CfeTipoLista.Add(212, 0);
				AV9CfeTipoLista.Add(213, 0);
				if ( ( AV8CFETipo == 111 ) || ( AV8CFETipo == 211 ) || ( AV8CFETipo == 181 ) || ( AV8CFETipo == 281 ) )
				{
					AV9CfeTipoLista.Add(181, 0);
					AV9CfeTipoLista.Add(281, 0);
				}
				if ( ( AV8CFETipo == 111 ) || ( AV8CFETipo == 211 ) || ( AV8CFETipo == 182 ) || ( AV8CFETipo == 282 ) )
				{
					AV9CfeTipoLista.Add(182, 0);
					AV9CfeTipoLista.Add(282, 0);
				}
			}
			// Second set: six codes, plus 181 and 281 for 101 or 201. So 101 yields eight codes
			// and 102 yields six. 181 and 281 can therefore appear in results from two different
			// sets, even though neither is a member of this set.
			if ( ( AV8CFETipo == 101 ) || ( AV8CFETipo == 102 ) || ( AV8CFETipo == 103 ) || ( AV8CFETipo == 201 ) || ( AV8CFETipo == 202 ) || ( AV8CFETipo == 203 ) )
			{
				AV9CfeTipoLista.Add(101, 0);
				AV9CfeTipoLista.Add(102, 0);
				AV9CfeTipoLista.Add(103, 0);
				AV9CfeTipoLista.Add(201, 0);
				AV9CfeTipoLista.Add(202, 0);
				AV9CfeTipoLista.Add(203, 0);
				if ( ( AV8CFETipo == 101 ) || ( AV8CFETipo == 201 ) )
				{
					AV9CfeTipoLista.Add(181, 0);
					AV9CfeTipoLista.Add(281, 0);
				}
			}
			// The remaining four sets each map every member to the same six codes and nothing
			// more. For example, 252 gives 151, 152, 153, 251, 252, 253, and 151 gives the same
			// list.
			if ( ( AV8CFETipo == 151 ) || ( AV8CFETipo == 152 ) || ( AV8CFETipo == 153 ) || ( AV8CFETipo == 251 ) || ( AV8CFETipo == 252 ) || ( AV8CFETipo == 253 ) )
			{
				AV9CfeTipoLista.Add(151, 0);
				AV9CfeTipoLista.Add(152, 0);
				AV9CfeTipoLista.Add(153, 0);
				AV9CfeTipoLista.Add(251, 0);
				AV9CfeTipoLista.Add(252, 0);
				AV9CfeTipoLista.Add(253, 0);
			}
			if ( ( AV8CFETipo == 131 ) || ( AV8CFETipo == 132 ) || ( AV8CFETipo == 133 ) || ( AV8CFETipo == 231 ) || ( AV8CFETipo == 232 ) || ( AV8CFETipo == 233 ) )
			{
				AV9CfeTipoLista.Add(131, 0);
				AV9CfeTipoLista.Add(132, 0);
				AV9CfeTipoLista.Add(133, 0);
				AV9CfeTipoLista.Add(231, 0);
				AV9CfeTipoLista.Add(232, 0);
				AV9CfeTipoLista.Add(233, 0);
			}
			if ( ( AV8CFETipo == 141 ) || ( AV8CFETipo == 142 ) || ( AV8CFETipo == 143 ) || ( AV8CFETipo == 241 ) || ( AV8CFETipo == 242 ) || ( AV8CFETipo == 243 ) )
			{
				AV9CfeTipoLista.Add(141, 0);
				AV9CfeTipoLista.Add(142, 0);
				AV9CfeTipoLista.Add(143, 0);
				AV9CfeTipoLista.Add(241, 0);
				AV9CfeTipoLista.Add(242, 0);
				AV9CfeTipoLista.Add(243, 0);
			}
			// This is the last set. An input such as 0 or 100 matches none of the six tests, so
			// the list returned is empty.
			if ( ( AV8CFETipo == 121 ) || ( AV8CFETipo == 122 ) || ( AV8CFETipo == 123 ) || ( AV8CFETipo == 221 ) || ( AV8CFETipo == 222 ) || ( AV8CFETipo == 223 ) )
			{
				AV9CfeTipoLista.Add(121, 0);
				AV9CfeTipoLista.Add(122, 0);
				AV9CfeTipoLista.Add(123, 0);
				AV9CfeTipoLista.Add(221, 0);
				AV9CfeTipoLista.Add(222, 0);
				AV9CfeTipoLista.Add(223, 0);
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV8CFETipo ;
		private GxSimpleCollection<short> AV9CfeTipoLista ;
		private GxSimpleCollection<short> aP1_CfeTipoLista ;
	}

}
