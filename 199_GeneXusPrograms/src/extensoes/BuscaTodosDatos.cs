/*
 * Loads one extension record by its sequence number into an SdtSDTDatosExtension and returns it to
 * the caller. execute stores the key and creates an empty result. It then calls initialize, which
 * builds the row buffers and the data-store provider, and runs executePrivate, which opens cursor
 * 0, copies the first row's columns into the result and cleans up. executeSubmit instead prepares
 * a second instance with its own context and queues executePrivate on a thread-pool thread. The
 * provider writes each fetched column into the one-element P01A62_ arrays, and executePrivate
 * reads them back from index 0.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Encryption;
using System.Runtime.CompilerServices;
namespace GeneXus.Programs.extensoes
{
   public class buscatodosdatos : GXProcedure
   {
      /// <summary>
      /// Builds a standalone instance with its own context and loaded data stores; IsMain set to
      /// true makes cleanup close that context's connections.
      /// </summary>
      public buscatodosdatos( )
      {
         context = new GxContext();
         DataStoreUtil.LoadDataStores( context);
	dsDefault = context.GetDataStore( "Default");
		IsMain = true;
	context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Runs inside a caller's context; IsMain set to false makes cleanup leave the shared
      /// connections open for the context's owner.
      /// </summary>
      public buscatodosdatos( IGxContext context )
      {
         this.context = context;
			IsMain = false;
		dsDefault = context.GetDataStore( "Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The result object is created before the run, so a caller that gets a value back gets a
      /// non-null object, empty when no row is copied.
      /// </summary>
      public void execute( long aP0_ExtSeq ,
                           out SdtSDTDatosExtension aP1_SDTDatosExtension )
      {
	 this.AV8ExtSeq = aP0_ExtSeq;
	 this.AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
	 initialize();
	 executePrivate();
	 aP1_SDTDatosExtension=this.AV9SDTDatosExtension;
      }

      public SdtSDTDatosExtension executeUdp( long aP0_ExtSeq )
      {
         // aP1_SDTDatosExtension is a field that only serves as the out target; the returned value
         // is AV9SDTDatosExtension, which execute has just set.
         execute(aP0_ExtSeq, out aP1_SDTDatosExtension);
         return AV9SDTDatosExtension ;
      }

      public void executeSubmit( long aP0_ExtSeq ,
                                 out SdtSDTDatosExtension aP1_SDTDatosExtension )
      {
         buscatodosdatos objbuscatodosdatos;
         // A fresh instance gets its own context, so the background run keeps its cursors and
         // fields apart from this one; SetSubmitInitialConfig copies settings from the caller's
         // context into it.
         objbuscatodosdatos = new buscatodosdatos();
         objbuscatodosdatos.AV8ExtSeq = aP0_ExtSeq;
         objbuscatodosdatos.AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
         objbuscatodosdatos.context.SetSubmitInitialConfig(context);
         objbuscatodosdatos.initialize();
         // The work is only queued, so this method returns without waiting for the query to
         // finish.
         System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)),objbuscatodosdatos);
         // This hands back the current instance's own field, not the queued object's, so it
         // carries no data from the background run.
         aP1_SDTDatosExtension=this.AV9SDTDatosExtension;
      }

      private void executePrivateCatch( Object stateInfo )
      {
         try
         {
            ((buscatodosdatos)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            // The exception is logged and then rethrown, so the failure still surfaces on the
            // worker thread.
            GXUtil.SaveToEventLog("Upgrades for Versão 1.70.0.0 -",e);
	    throw;
         }
      }

      void executePrivate( )
      {
         // A key of 0 skips the query entirely: the caller keeps the empty object created in
         // execute, and cleanup still runs.
         if ( (0==AV8ExtSeq) )
         {
            cleanup();
            return  ;
         }
         // The result is replaced with a fresh object so no field from an earlier run survives
         // when no row comes back.
         AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
         /* Using cursor P01A62 */
         pr_default.execute(0, new Object[] {AV8ExtSeq});
         // If the cursor already reports status 101 after execute, the body never runs and the
         // result stays empty.
         while ( (pr_default.getStatus(0) != 101) )
         {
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
            n2036ExtURLMasInfo = P01A62_n2036ExtURLMasInfo[0];
            A2037ExtPantallaAcceso = P01A62_A2037ExtPantallaAcceso[0];
            n2037ExtPantallaAcceso = P01A62_n2037ExtPantallaAcceso[0];
            A2060ExtParametros = P01A62_A2060ExtParametros[0];
            n2060ExtParametros = P01A62_n2060ExtParametros[0];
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
            // Only the first row is used: nothing fetches a next row, and the break leaves the
            // loop after one pass.
            break;
         }
         // The cursor is closed before cleanup, which closes the context's connections when IsMain
         // is true.
         pr_default.close(0);
	cleanup();
      }

      public override void cleanup( )
      {
         CloseOpenCursors();
         if (IsMain)
         context.CloseConnections();
	 base.exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Must run before executePrivate, because it creates both the buffers the provider fills and
      /// the provider itself.
      /// </summary>
      public override void initialize( )
      {
         scmdbuf = "";
         // Each buffer holds a single element, and the provider overwrites index 0 with the
         // fetched row's value.
         P01A62_A2026ExtSeq = new long[1] ;
         P01A62_A2027ExtNombre = new string[] {""} ;
         P01A62_A2028ExtDescripcion = new string[] {""} ;
         P01A62_A2029ExtEstado = new string[] {""} ;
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
         // Strings start as empty text, not null, so a run that copies no row still leaves defined
         // values.
         A2027ExtNombre = "";
         A2028ExtDescripcion = "";
         A2029ExtEstado = "";
         A2031ExtMiradaPor = "";
         A2032ExtIcono = "";
         A2033ExtImagenMin = "";
         A2034ExtImagen = "";
         A2035ExtColor = "";
         A2036ExtURLMasInfo = "";
         A2037ExtPantallaAcceso = "";
         A2060ExtParametros = "";
	 // The order of buffers in this array is the order in which the helper's getResults writes
	 // columns; reordering it would put values into the wrong fields.
	 pr_default = new DataStoreProvider(context, new buscatodosdatos__default(),
	 	new Object[][]{
            new Object[] {
            P01A62_A2026ExtSeq, P01A62_A2027ExtNombre, P01A62_A2028ExtDescripcion, P01A62_A2029ExtEstado, P01A62_A2030ExtActivaPor, P01A62_A2031ExtMiradaPor, P01A62_A2032ExtIcono, P01A62_A2033ExtImagenMin, P01A62_A2034ExtImagen, P01A62_A2035ExtColor,
            P01A62_A2036ExtURLMasInfo, P01A62_n2036ExtURLMasInfo, P01A62_A2037ExtPantallaAcceso, P01A62_n2037ExtPantallaAcceso, P01A62_A2060ExtParametros, P01A62_n2060ExtParametros
            }
         }
	 );

         // Clears any error code left in the context before the next run.
         context.Gx_err = 0;
      }

      private short A2030ExtActivaPor ;
      private long AV8ExtSeq ;
      private long A2026ExtSeq ;
      private string scmdbuf ;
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
