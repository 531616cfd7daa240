/*
 * Loads the Extensiones row whose ExtSeq equals the given number into a new SdtSDTDatosExtension
 * and returns it. execute creates the result and calls initialize, which replaces it with another
 * fresh instance and wires the single-cursor DataStoreProvider to buscatodosdatos__default.
 * ExecutePrivate then copies the fetched columns into the result's properties and calls cleanup.
 * An ExtSeq of 0 skips the query, so the caller gets an SdtSDTDatosExtension with none of its
 * properties set by this code. Three nullable columns come with null flags next to their values.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Mime;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs.extensoes {
   public class buscatodosdatos : GXProcedure
   {
      /// <summary>
      /// Standalone use: this constructor creates and loads its own context, and IsMain true makes
      /// cleanup close that context's connections.
      /// </summary>
      public buscatodosdatos( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Nested use: this constructor reuses the caller's context, and IsMain false makes cleanup
      /// leave the caller's connections open.
      /// </summary>
      public buscatodosdatos( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDashboards = context.GetDataStore("Dashboards");
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_ExtSeq ,
                           out SdtSDTDatosExtension aP1_SDTDatosExtension )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         // A new result object is created on each call, so a caller never gets back an object that
         // an earlier call on this instance returned.
         this.AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
         // initialize replaces the object just created with another new one, so on either path the
         // object returned is built during this call.
         initialize();
         ExecutePrivate();
         aP1_SDTDatosExtension=this.AV9SDTDatosExtension;
      }

      public SdtSDTDatosExtension executeUdp( long aP0_ExtSeq )
      {
         // The out target here is a field; the value returned is read from AV9SDTDatosExtension,
         // which execute has just assigned.
         execute(aP0_ExtSeq, out aP1_SDTDatosExtension);
         return AV9SDTDatosExtension ;
      }

      public void executeSubmit( long aP0_ExtSeq ,
                                 out SdtSDTDatosExtension aP1_SDTDatosExtension )
      {
         this.AV8ExtSeq = aP0_ExtSeq;
         this.AV9SDTDatosExtension = new SdtSDTDatosExtension(context) ;
         // SubmitImpl runs here instead of initialize and ExecutePrivate; the out value is
         // whatever object the field holds when it returns.
         SubmitImpl();
         aP1_SDTDatosExtension=this.AV9SDTDatosExtension;
      }

      protected override void ExecutePrivate( )
      {
         // A value of 0 opens no cursor, and the empty result built earlier is returned. For
         // example, ExtSeq 0 gives default properties, while ExtSeq 42 runs the query with WHERE
         // [ExtSeq] = 42.
         if ( ! (0==AV8ExtSeq) )
         {
            // Yet another fresh instance is created here, so every property that gets set comes
            // from the row read below.
            AV9SDTDatosExtension = new SdtSDTDatosExtension(context);
            /* Using cursor P01A62 */
            pr_default.execute(0, new Object[] {AV8ExtSeq});
            // The SQL already limits the result to TOP 1, and the break after the first pass
            // matches that limit. If the loop body never runs, the properties keep the defaults of
            // the new instance.
            while ( (pr_default.getStatus(0) != 101) )
            {
               A2026ExtSeq = P01A62_A2026ExtSeq[0] ;
               A2027ExtNombre = P01A62_A2027ExtNombre[0] ;
               A2028ExtDescripcion = P01A62_A2028ExtDescripcion[0] ;
               A2029ExtEstado = P01A62_A2029ExtEstado[0] ;
               A2030ExtActivaPor = P01A62_A2030ExtActivaPor[0] ;
               A2031ExtMiradaPor = P01A62_A2031ExtMiradaPor[0] ;
               A2032ExtIcono = P01A62_A2032ExtIcono[0] ;
               A2033ExtImagenMin = P01A62_A2033ExtImagenMin[0] ;
               A2034ExtImagen = P01A62_A2034ExtImagen[0] ;
               A2035ExtColor = P01A62_A2035ExtColor[0] ;
               A2036ExtURLMasInfo = P01A62_A2036ExtURLMasInfo[0] ;
               // The n-prefixed flags record whether the column was NULL; the string read next to
               // them is still copied into the result as it came back.
               n2036ExtURLMasInfo = P01A62_n2036ExtURLMasInfo[0] ;
               A2037ExtPantallaAcceso = P01A62_A2037ExtPantallaAcceso[0] ;
               n2037ExtPantallaAcceso = P01A62_n2037ExtPantallaAcceso[0] ;
               A2060ExtParametros = P01A62_A2060ExtParametros[0] ;
               n2060ExtParametros = P01A62_n2060ExtParametros[0] ;
               // Every property is overwritten from the row, including gxTpr_Extseq, which equals
               // the requested AV8ExtSeq because of the WHERE clause.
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
               if (true) break;
            }
            // The cursor is closed only on the path that opened it; the cleanup call below runs on
            // both paths.
            pr_default.close(0);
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
         // This replaces the result object that execute created just before calling initialize.
         AV9SDTDatosExtension = new SdtSDTDatosExtension(context);
         P01A62_A2026ExtSeq = new long[1] ;
         P01A62_A2027ExtNombre = new string[] {""} ;
         P01A62_A2028ExtDescripcion = new string[] {""} ;
         P01A62_A2029ExtEstado = new string[] {""} ;
         // ExtActivaPor is the only short column; getResults reads it with getShort(5), so this
         // array type and that call have to stay in step.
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
         // The order of these arrays fixes the buf indexes: there are 16 arrays for 13 columns,
         // because three columns also have a null flag.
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
      private IGxDataStore dsDashboards ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private SdtSDTDatosExtension AV9SDTDatosExtension ;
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
   }

   public class buscatodosdatos__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The field is static, so the definition is built once, on the first getCursors call, and
      /// shared by every helper instance.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01A62;
            // The single parameter is declared as Decimal with precision 10 and scale 0, while the
            // value bound to it is a long.
            prmP01A62 = new Object[] {
            new ParDef("@AV8ExtSeq",GXType.Decimal,10,0)
            } ;
            // TOP 1 returns at most one row, and OPTION (FAST 1) asks SQL Server to favour
            // returning the first row quickly. NOLOCK reads without shared locks, so the data may
            // include changes that are not yet committed.
            def= new CursorDef[] {
                new CursorDef("P01A62", "SELECT TOP 1 [ExtSeq], [ExtNombre], [ExtDescripcion], [ExtEstado], [ExtActivaPor], [ExtMiradaPor], [ExtIcono], [ExtImagenMin], [ExtImagen], [ExtColor], [ExtURLMasInfo], [ExtPantallaAcceso], [ExtParametros] FROM [Extensiones] WITH (NOLOCK) WHERE [ExtSeq] = @AV8ExtSeq ORDER BY [ExtSeq]  OPTION (FAST 1)",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01A62,1, GxCacheFrequency.OFF ,true,true )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // From column 11 on, values and null flags alternate. Column 11 goes to buf[10] and
               // wasNull(11) to buf[11], column 12 to buf[12] and buf[13], and column 13 to
               // buf[14] and buf[15]. Each wasNull call follows the read of the same column.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getLongVarchar(2);
                  ((string[]) buf[2])[0] = rslt.getLongVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getLongVarchar(4);
                  ((short[]) buf[4])[0] = rslt.getShort(5);
                  ((string[]) buf[5])[0] = rslt.getLongVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getLongVarchar(7);
                  ((string[]) buf[7])[0] = rslt.getLongVarchar(8);
                  ((string[]) buf[8])[0] = rslt.getLongVarchar(9);
                  ((string[]) buf[9])[0] = rslt.getLongVarchar(10);
                  ((string[]) buf[10])[0] = rslt.getLongVarchar(11);
                  ((bool[]) buf[11])[0] = rslt.wasNull(11);
                  ((string[]) buf[12])[0] = rslt.getLongVarchar(12);
                  ((bool[]) buf[13])[0] = rslt.wasNull(12);
                  ((string[]) buf[14])[0] = rslt.getLongVarchar(13);
                  ((bool[]) buf[15])[0] = rslt.wasNull(13);
                  return;
         }
      }

   }

}
