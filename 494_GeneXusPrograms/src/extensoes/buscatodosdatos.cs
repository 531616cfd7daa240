/*
 * Loads every column of one Extensiones row, selected by ExtSeq, into an SdtSDTDatosExtension and
 * returns it. execute sets the key and runs initialize, which allocates a one-element buffer for
 * each column plus null flags and registers them with the provider. ExecutePrivate runs cursor
 * P01A62 and copies the first row from the buffers into attribute fields, then into the SDT
 * properties. A key of 0 skips the query entirely, and cleanup runs on both paths.
 */
namespace GeneXus.Programs.extensoes {
	using System;
	using GeneXus.Data;
	using GeneXus.Data.NTier;
	public class buscatodosdatos : GeneXus.Procedure.GXProcedure {
		public buscatodosdatos( ) {
			context = new GeneXus.Application.GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Blank", false);
		}

		/// <summary>
		/// Sharing the caller's context sets IsMain to false, so cleanup does not close the
		/// caller's connections.
		/// </summary>
		public buscatodosdatos( GeneXus.Application.IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( long aP0_ExtSeq ,
		                     out SdtSDTDatosExtension aP1_SDTDatosExtension )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			// The object is replaced again in initialize and, for a nonzero key, in
			// ExecutePrivate, so the caller always receives an object created during this call.
			this.AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
			initialize();
			ExecutePrivate();
			aP1_SDTDatosExtension=this.AV9SDTDatosExtension;
		}

		public SdtSDTDatosExtension executeUdp( long aP0_ExtSeq )
		{
			execute(aP0_ExtSeq, out aP1_SDTDatosExtension);
			return AV9SDTDatosExtension ;
		}

		public void executeSubmit( long aP0_ExtSeq ,
		                           out SdtSDTDatosExtension aP1_SDTDatosExtension )
		{
			this.AV8ExtSeq = aP0_ExtSeq;
			this.AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
			SubmitImpl();
			aP1_SDTDatosExtension=this.AV9SDTDatosExtension;
		}

		protected override void ExecutePrivate( )
		{
			// ExtSeq 0 is treated as no key: no query runs, and the returned SDT is the fresh one
			// from initialize with none of its properties set here.
			if ( ! (0==AV8ExtSeq) )
			{
				AV9SDTDatosExtension = new SdtSDTDatosExtension(context);
				/* Using cursor P01A62 */
				pr_default.execute(0, new Object[] {AV8ExtSeq});
				// The break at the end of the body means only the first row is copied; with no
				// matching row, the SDT receives no values from the table.
				while ( (pr_default.getStatus(0) != 101) )
				{
					// Each P01A62 array is a one-slot buffer registered in initialize, and its
					// index 0 holds the row just fetched.
					A2026ExtSeq = P01A62_A2026ExtSeq[0];
					A2027ExtNombre = P01A62_A2027ExtNombre[0];
					A2028ExtDescripcion = P01A62_A2028ExtDescripcion[0];
					A2029ExtEstado = P01A62_A2029ExtEstado[0];
					A2030ExtActivaPor = P01A62_A2030ExtActivaPor[0];
					A2031ExtMiradaPor = P01A62_A2031ExtMiradaPor[0];
					A2032ExtIcono = P01A62_A2032ExtIcono[0];
					A2033ExtImagenMin = P01A62_A2033ExtImagenMin[0];
					A2034ExtImagen = P01A62_A2034ExtImagen[0];
					A2035ExtColor = P01A62_A2035ExtColor[0];
					A2036ExtURLMasInfo = P01A62_A2036ExtURLMasInfo[0];
					// Null flags are kept only for ExtURLMasInfo, ExtPantallaAcceso and
					// ExtParametros; the other columns have none.
					n2036ExtURLMasInfo = P01A62_n2036ExtURLMasInfo[0];
					A2037ExtPantallaAcceso = P01A62_A2037ExtPantallaAcceso[0];
					n2037ExtPantallaAcceso = P01A62_n2037ExtPantallaAcceso[0];
					A2060ExtParametros = P01A62_A2060ExtParametros[0];
					n2060ExtParametros = P01A62_n2060ExtParametros[0];
					// Copies each fetched column into the matching SDT property; ExtActivaPor
					// travels as a short, while every other property apart from ExtSeq is a
					// string.
					AV9SDTDatosExtension.gxTpr_Extseq = A2026ExtSeq;
					AV9SDTDatosExtension.gxTpr_Extnombre = A2027ExtNombre;
					AV9SDTDatosExtension.gxTpr_Extdescripcion = A2028ExtDescripcion;
					AV9SDTDatosExtension.gxTpr_Extestado = A2029ExtEstado;
					AV9SDTDatosExtension.gxTpr_Extactivapor = A2030ExtActivaPor;
					AV9SDTDatosExtension.gxTpr_Extmiradapor = A2031ExtMiradaPor;
					AV9SDTDatosExtension.gxTpr_Exticono = A2032ExtIcono;
					AV9SDTDatosExtension.gxTpr_Extimagenmin = A2033ExtImagenMin;
					AV9SDTDatosExtension.gxTpr_Extimagen = A2034ExtImagen;
					AV9SDTDatosExtension.gxTpr_Extcolor = A2035ExtColor;
					AV9SDTDatosExtension.gxTpr_Exturlmasinfo = A2036ExtURLMasInfo;
					AV9SDTDatosExtension.gxTpr_Extpantallaacceso = A2037ExtPantallaAcceso;
					AV9SDTDatosExtension.gxTpr_Extparametros = A2060ExtParametros;
					/* Exit For each command. Update data (if necessary), close cursors & exit. */
					if (true) break;
				}
				pr_default.close(0);
			}
			cleanup();
		}

		/// <summary>
		/// Cursors are always closed; connections are closed only for a procedure that built its
		/// own context, and then ExitApp runs.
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
		/// The buffers are one-element arrays so the provider can write into them by reference;
		/// their order in the DataStoreProvider list below is the order in which the cursor's
		/// result mapping fills them.
		/// </summary>
		public override void initialize( )
		{
			AV9SDTDatosExtension = new SdtSDTDatosExtension(context);
			P01A62_A2026ExtSeq = new long[1] ;
			P01A62_A2027ExtNombre = new string[] {""} ;
			P01A62_A2028ExtDescripcion = new string[] {""} ;
			P01A62_A2029ExtEstado = new string[] {""} ;
			// ExtActivaPor is held as a short, so its values must fit in 16 bits.
			P01A62_A2030ExtActivaPor = new short[1] ;
			P01A62_A2031ExtMiradaPor = new string[] {""} ;
			P01A62_A2032ExtIcono = new string[] {""} ;
			P01A62_A2033ExtImagenMin = new string[] {""} ;
			P01A62_A2034ExtImagen = new string[] {""} ;
			P01A62_A2035ExtColor = new string[] {""} ;
			P01A62_A2036ExtURLMasInfo = new string[] {""} ;
			P01A62_n2036ExtURLMasInfo = new bool[] {false} ;
			P01A62_A2037ExtPantallaAcceso = new string[] {""} ;
			P01A62_n2037ExtPantallaAcceso = new bool[] {false} ;
			P01A62_A2060ExtParametros = new string[] {""} ;
			P01A62_n2060ExtParametros = new bool[] {false} ;
			A2027ExtNombre = "" ;
			A2028ExtDescripcion = "" ;
			A2029ExtEstado = "" ;
			A2031ExtMiradaPor = "" ;
			A2032ExtIcono = "" ;
			A2033ExtImagenMin = "" ;
			A2034ExtImagen = "" ;
			A2035ExtColor = "" ;
			A2036ExtURLMasInfo = "" ;
			A2037ExtPantallaAcceso = "" ;
			A2060ExtParametros = "" ;
			pr_default = new DataStoreProvider(context, new buscatodosdatos__default(),
				new Object[][] {
				new Object[] {
				P01A62_A2026ExtSeq, P01A62_A2027ExtNombre, P01A62_A2028ExtDescripcion, P01A62_A2029ExtEstado, P01A62_A2030ExtActivaPor, P01A62_A2031ExtMiradaPor, P01A62_A2032ExtIcono, P01A62_A2033ExtImagenMin, P01A62_A2034ExtImagen, P01A62_A2035ExtColor,
				P01A62_A2036ExtURLMasInfo, P01A62_n2036ExtURLMasInfo, P01A62_A2037ExtPantallaAcceso, P01A62_n2037ExtPantallaAcceso, P01A62_A2060ExtParametros, P01A62_n2060ExtParametros
				}
			}
			);
		}

		private short A2030ExtActivaPor ;
		private long AV8ExtSeq ;
		private long A2026ExtSeq ;
		private string A2029ExtEstado ;
		private bool n2036ExtURLMasInfo ;
		private bool n2037ExtPantallaAcceso ;
		private bool n2060ExtParametros ;
		private string A2033ExtImagenMin ;
		private string A2034ExtImagen ;
		private string A2060ExtParametros ;
		private string A2027ExtNombre ;
		private string A2028ExtDescripcion ;
		private string A2031ExtMiradaPor ;
		private string A2032ExtIcono ;
		private string A2035ExtColor ;
		private string A2036ExtURLMasInfo ;
		private string A2037ExtPantallaAcceso ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private long[] P01A62_A2026ExtSeq ;
		private string[] P01A62_A2027ExtNombre ;
		private string[] P01A62_A2028ExtDescripcion ;
		private string[] P01A62_A2029ExtEstado ;
		private short[] P01A62_A2030ExtActivaPor ;
		private string[] P01A62_A2031ExtMiradaPor ;
		private string[] P01A62_A2032ExtIcono ;
		private string[] P01A62_A2033ExtImagenMin ;
		private string[] P01A62_A2034ExtImagen ;
		private string[] P01A62_A2035ExtColor ;
		private string[] P01A62_A2036ExtURLMasInfo ;
		private bool[] P01A62_n2036ExtURLMasInfo ;
		private string[] P01A62_A2037ExtPantallaAcceso ;
		private bool[] P01A62_n2037ExtPantallaAcceso ;
		private string[] P01A62_A2060ExtParametros ;
		private bool[] P01A62_n2060ExtParametros ;
		private SdtSDTDatosExtension aP1_SDTDatosExtension ;
		private SdtSDTDatosExtension AV9SDTDatosExtension ;
	}

}
