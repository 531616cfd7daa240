/*
 * Returns, for one schema code, a collection of SDT_Campos_ValidarItem built from TNUC014. execute
 * stores the code, creates the empty collection and calls initialize to register the fetch buffers
 * with the data store. ExecutePrivate then binds the code, walks the rows and copies ten columns
 * of each into a new item, and cleanup closes the cursors. dtp001__default holds the statement and
 * maps each column into its buffer by position.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs {
   /// <summary>
   /// Data provider of the fields to validate for one schema: every TNUC014 field of the schema
   /// marked for validation (CamValidar "S"), in field code order, with its name, description,
   /// element, occurrence, null rule, type, sizes and precision.
   /// </summary>
   public class dtp001 : GXProcedure
   {
      /// <summary>
      /// Standalone use: it creates and owns its context, so cleanup closes its connections.
      /// </summary>
      public dtp001( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Shares the caller's context, whose connections stay open after cleanup.
      /// </summary>
      public dtp001( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = context.GetDataStore("Logs");
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( long aP0_EsqCodigo ,
                           out GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP1_Gxm2rootcol )
      {
         this.AV5EsqCodigo = aP0_EsqCodigo;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "") ;
         initialize();
         ExecutePrivate();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Forwards to execute and returns the collection that execute left in Gxm2rootcol.
      /// </summary>
      public GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> executeUdp( long aP0_EsqCodigo )
      {
         execute(aP0_EsqCodigo, out aP1_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Sets the code and the empty collection here, then hands the run to the base class's
      /// SubmitImpl instead of calling initialize and ExecutePrivate directly.
      /// </summary>
      public void executeSubmit( long aP0_EsqCodigo ,
                                 out GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP1_Gxm2rootcol )
      {
         this.AV5EsqCodigo = aP0_EsqCodigo;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem>( context, "SDT_Campos_ValidarItem", "") ;
         SubmitImpl();
         aP1_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P01K22 */
         pr_default.execute(0, new Object[] {AV5EsqCodigo});
         // The loop ends at status 101; a schema with no field marked for validation gives an
         // empty collection, not null.
         while ( (pr_default.getStatus(0) != 101) )
         {
            // The buffers are first copied into the A fields. EsqCodigo and CamCodigo are read as
            // well, but the item receives only the ten other columns.
            A184EsqCodigo = P01K22_A184EsqCodigo[0];
            A227CamCodigo = P01K22_A227CamCodigo[0];
            A228CamNome = P01K22_A228CamNome[0];
            A229CamDescricao = P01K22_A229CamDescricao[0];
            A231CamElemento = P01K22_A231CamElemento[0];
            A232CamOcorrencia = P01K22_A232CamOcorrencia[0];
            A233CamlNulo = P01K22_A233CamlNulo[0];
            A234CamTipo = P01K22_A234CamTipo[0];
            A235CamTamMinimo = P01K22_A235CamTamMinimo[0];
            A236CamTamMaximo = P01K22_A236CamTamMaximo[0];
            A237CamTamNumerico = P01K22_A237CamTamNumerico[0];
            A238CamPrecisao = P01K22_A238CamPrecisao[0];
            Gxm1sdt_campos_validar = new SdtSDT_Campos_Validar_SDT_Campos_ValidarItem(context);
            // The item is added before its properties are set, and the properties are then filled
            // from the current row.
            Gxm2rootcol.Add(Gxm1sdt_campos_validar, 0);
            Gxm1sdt_campos_validar.gxTpr_Camnome = A228CamNome;
            Gxm1sdt_campos_validar.gxTpr_Camdescricao = A229CamDescricao;
            Gxm1sdt_campos_validar.gxTpr_Camelemento = A231CamElemento;
            Gxm1sdt_campos_validar.gxTpr_Camocorrencia = A232CamOcorrencia;
            Gxm1sdt_campos_validar.gxTpr_Camlnulo = A233CamlNulo;
            Gxm1sdt_campos_validar.gxTpr_Camtipo = A234CamTipo;
            Gxm1sdt_campos_validar.gxTpr_Camtamminimo = A235CamTamMinimo;
            Gxm1sdt_campos_validar.gxTpr_Camtammaximo = A236CamTamMaximo;
            Gxm1sdt_campos_validar.gxTpr_Camtamnumerico = A237CamTamNumerico;
            Gxm1sdt_campos_validar.gxTpr_Camprecisao = A238CamPrecisao;
            pr_default.readNext(0);
         }
         pr_default.close(0);
         cleanup();
      }

      public override void cleanup( )
      {
         CloseCursors();
         // IsMain is true only through the parameterless constructor, so a shared context keeps
         // its connections.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

      public override void initialize( )
      {
         // These one-element arrays receive each row; their order in the list below must match the
         // column order getResults writes.
         P01K22_A184EsqCodigo = new long[1] ;
         P01K22_A227CamCodigo = new long[1] ;
         P01K22_A228CamNome = new string[] {""} ;
         P01K22_A229CamDescricao = new string[] {""} ;
         P01K22_A231CamElemento = new string[] {""} ;
         P01K22_A232CamOcorrencia = new string[] {""} ;
         P01K22_A233CamlNulo = new string[] {""} ;
         P01K22_A234CamTipo = new short[1] ;
         P01K22_A235CamTamMinimo = new int[1] ;
         P01K22_A236CamTamMaximo = new int[1] ;
         P01K22_A237CamTamNumerico = new short[1] ;
         P01K22_A238CamPrecisao = new short[1] ;
         // The string fields start as empty strings, so they are never null before the first row
         // is read.
         A228CamNome = "";
         A229CamDescricao = "";
         A231CamElemento = "";
         A232CamOcorrencia = "";
         A233CamlNulo = "";
         // The loop replaces this item with a new one for every row.
         Gxm1sdt_campos_validar = new SdtSDT_Campos_Validar_SDT_Campos_ValidarItem(context);
         pr_default = new DataStoreProvider(context, new dtp001__default(),
            new Object[][] {
                new Object[] {
               P01K22_A184EsqCodigo, P01K22_A227CamCodigo, P01K22_A228CamNome, P01K22_A229CamDescricao, P01K22_A231CamElemento, P01K22_A232CamOcorrencia, P01K22_A233CamlNulo, P01K22_A234CamTipo, P01K22_A235CamTamMinimo, P01K22_A236CamTamMaximo,
               P01K22_A237CamTamNumerico, P01K22_A238CamPrecisao
               }
            }
         );
      }

      private short A234CamTipo ;
      private short A237CamTamNumerico ;
      private short A238CamPrecisao ;
      private int A235CamTamMinimo ;
      private int A236CamTamMaximo ;
      private long AV5EsqCodigo ;
      private long A184EsqCodigo ;
      private long A227CamCodigo ;
      private string A228CamNome ;
      private string A229CamDescricao ;
      private string A231CamElemento ;
      private string A232CamOcorrencia ;
      private string A233CamlNulo ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P01K22_A184EsqCodigo ;
      private long[] P01K22_A227CamCodigo ;
      private string[] P01K22_A228CamNome ;
      private string[] P01K22_A229CamDescricao ;
      private string[] P01K22_A231CamElemento ;
      private string[] P01K22_A232CamOcorrencia ;
      private string[] P01K22_A233CamlNulo ;
      private short[] P01K22_A234CamTipo ;
      private int[] P01K22_A235CamTamMinimo ;
      private int[] P01K22_A236CamTamMaximo ;
      private short[] P01K22_A237CamTamNumerico ;
      private short[] P01K22_A238CamPrecisao ;
      private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> aP1_Gxm2rootcol ;
      private GXBaseCollection<SdtSDT_Campos_Validar_SDT_Campos_ValidarItem> Gxm2rootcol ;
      private SdtSDT_Campos_Validar_SDT_Campos_ValidarItem Gxm1sdt_campos_validar ;
   }

   public class dtp001__default : DataStoreHelperBase, IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
       };
      }

      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP01K22;
            prmP01K22 = new Object[] {
            new ParDef("@AV5EsqCodigo",GXType.Int64,10,0)
            };
            // Only rows whose CamValidar is exactly 'S' are kept, and the schema code is bound as
            // a 64-bit value.
            def= new CursorDef[] {
                new CursorDef("P01K22", "SELECT [EsqCodigo], [CamCodigo], [CamNome], [CamDescricao], [CamElemento], [CamOcorrencia], [CamlNulo], [CamTipo], [CamTamMinimo], [CamTamMaximo], [CamTamNumerico], [CamPrecisao] FROM [TNUC014] WITH (NOLOCK) WHERE ([EsqCodigo] = @AV5EsqCodigo) AND ([CamValidar] = 'S') ORDER BY [EsqCodigo], [CamCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01K22,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns arrive in select order: CamElemento is read as fixed 2 characters, the
               // two sizes as int, and type, numeric size and precision as short.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((long[]) buf[1])[0] = rslt.getLong(2);
                  ((string[]) buf[2])[0] = rslt.getVarchar(3);
                  ((string[]) buf[3])[0] = rslt.getVarchar(4);
                  ((string[]) buf[4])[0] = rslt.getString(5, 2);
                  ((string[]) buf[5])[0] = rslt.getVarchar(6);
                  ((string[]) buf[6])[0] = rslt.getVarchar(7);
                  ((short[]) buf[7])[0] = rslt.getShort(8);
                  ((int[]) buf[8])[0] = rslt.getInt(9);
                  ((int[]) buf[9])[0] = rslt.getInt(10);
                  ((short[]) buf[10])[0] = rslt.getShort(11);
                  ((short[]) buf[11])[0] = rslt.getShort(12);
                  return;
         }
      }

   }

}
