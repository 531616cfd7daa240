using System;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Utils;
using GeneXus.Programs;
using System.Threading;
namespace GeneXus.Programs {
	public class pnuc111 : GXProcedure {
		public pnuc111( )
		{
			// The parameterless constructor makes this a main program with its own context, so
			// cleanup will close that context's connections.
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Blank");
		}

		public pnuc111( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void release( )
		{
		}

		public void execute( short aP0_WsvProtocolo ,
							string aP1_WsvServidor ,
							int aP2_WsvPorta ,
							string aP3_WsvURLBase ,
							out string aP4_WsvDireccion )
		{
			this.AV9WsvProtocolo = aP0_WsvProtocolo;
			this.AV10WsvServidor = aP1_WsvServidor;
			this.AV12WsvPorta = aP2_WsvPorta;
			this.AV11WsvURLBase = aP3_WsvURLBase;
			this.AV8WsvDireccion = "" ;
			initialize();
			executePrivate();
			aP4_WsvDireccion=this.AV8WsvDireccion;
		}

		public string executeUdp( short aP0_WsvProtocolo ,
								string aP1_WsvServidor ,
								int aP2_WsvPorta ,
								string aP3_WsvURLBase )
		{
			execute(aP0_WsvProtocolo, aP1_WsvServidor, aP2_WsvPorta, aP3_WsvURLBase, out aP4_WsvDireccion);
			return AV8WsvDireccion ;
		}

		public void executeSubmit( short aP0_WsvProtocolo ,
								 string aP1_WsvServidor ,
								 int aP2_WsvPorta ,
								 string aP3_WsvURLBase ,
								 out string aP4_WsvDireccion )
		{
			pnuc111 objpnuc111;
			objpnuc111 = new pnuc111();
			objpnuc111.AV9WsvProtocolo = aP0_WsvProtocolo;
			objpnuc111.AV10WsvServidor = aP1_WsvServidor;
			objpnuc111.AV12WsvPorta = aP2_WsvPorta;
			objpnuc111.AV11WsvURLBase = aP3_WsvURLBase;
			objpnuc111.AV8WsvDireccion = "" ;
			objpnuc111.context.SetSubmitInitialConfig(context);
			objpnuc111.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc111);
			aP4_WsvDireccion=this.AV8WsvDireccion;
		}

		void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pnuc111)stateInfo).executePrivate();
			}
			catch (Exception e)
			{
				GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			AV8WsvDireccion = gxdomainprotocolows.getDescription( context,(short)(AV9WsvProtocolo));
			AV8WsvDireccion = StringUtil.Lower( AV8WsvDireccion) ;
			AV8WsvDireccion = AV8WsvDireccion + "://";
			AV8WsvDireccion = AV8WsvDireccion + AV10WsvServidor;
			// The port is appended unless it is 0 or is the default for its protocol code: 80 with
			// code 0, 443 with code 1. For example code 0 with port 8080 gives ":8080", while code
			// 1 with port 443 adds nothing.
			if ( ( AV12WsvPorta != 0 ) && (!( ( AV9WsvProtocolo == 0 ) && ( AV12WsvPorta == 80 ) ) && ( ( AV9WsvProtocolo != 1 ) || ( AV12WsvPorta != 443 ) )) )
			{
				// Str formats the port in a 5-character field, and Trim removes its padding.
				AV8WsvDireccion = AV8WsvDireccion + ":" + StringUtil.Trim( StringUtil.Str( (decimal)(AV12WsvPorta), 5, 0));
			}
			// Substring at position Len with length 1 takes the last character, since positions
			// are 1-based. A slash is inserted only when the address does not end with one and the
			// base does not start with one, so "srv:8080" with "api" gives "srv:8080/api", and
			// with "/api" no second slash appears.
			if ( ( StringUtil.StrCmp(StringUtil.Substring( AV8WsvDireccion, StringUtil.Len( AV8WsvDireccion), 1), "/") != 0 ) && ( StringUtil.StrCmp(StringUtil.Substring( AV11WsvURLBase, 1, 1), "/") != 0 ) )
			{
				AV8WsvDireccion = AV8WsvDireccion + "/";
			}
			AV8WsvDireccion = AV8WsvDireccion + AV11WsvURLBase;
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			context.Gx_err = (short)(0);
		}

		private short AV9WsvProtocolo ;
		private int AV12WsvPorta ;
		private string AV10WsvServidor ;
		private string AV11WsvURLBase ;
		private string AV8WsvDireccion ;
		private string aP4_WsvDireccion ;
	}

}
