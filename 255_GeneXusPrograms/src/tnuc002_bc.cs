using System;
using GeneXus.Application;
using GeneXus.Controls;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.SOAPClient.Runtime;
using GeneXus.UI;
using GeneXus.Utils;

	namespace GeneXus.Programs {
		public partial class tnuc002_bc : GXHttpHandler, IGxSilentTrn {
			/// <summary>
			/// Explicit IGxSilentTrn member: reads and writes go straight to the handler's own
			/// context, so the silent transaction and the web handler always share one context
			/// object.
			/// </summary>
			IGxContext IGxSilentTrn.context
			{
				get {
					return base.context ;
				}

				set {
					base.context = value ;
				}

			}

		}
		public class tnuc002_bc__logs : DataStoreHelperBase, IDataStoreHelper { 
			static GeneXus.Data.NTier.ADO.CursorDef[] def;

			public GeneXus.Data.NTier.ICursor[] getCursors()
			{
				cursorDefinitions() ;
				// The store declares no cursors, so an empty array is returned after the
				// definitions are built.
				return new GeneXus.Data.NTier.ADO.Cursor[] {};
			}

			private void cursorDefinitions()
			{
				// Builds the empty definition array once and reuses it across instances, since the
				// field is static.
				if ( def == null )
				{
					def = new GeneXus.Data.NTier.ADO.CursorDef[] {};
				}
			}

			public void getResults( int cursor ,  GeneXus.Data.NTier.IFieldGetter rslt ,  Object[] buf )
			{
			}

			public override string getDataStoreName( )
			{
				return "LOGS";
			}

			/// <summary>
			/// Explicit interface member that only forwards to the base implementation.
			/// </summary>
			void IDataStoreHelper.setParameters( int f ,  GeneXus.Data.NTier.IFieldSetter g ,  Object[] h )
			{
				base.setParameters(f, g, h);
			}

		}
	}
