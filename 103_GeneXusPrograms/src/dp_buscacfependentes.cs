/*
 * Lists the electronic fiscal documents of one company whose signing date equals a given date,
 * whose status is in a given set of codes and whose send-attempt count is below 20 or unset.
 * ExecutePrivate registers its filter values, runs a SQL Server query that the helper class
 * dp_buscacfependentes__default builds, and turns each returned row into one SdtSDTListaCFEs_CFE
 * item of the output collection. A nonzero maximum caps the number of items. initialize must run
 * before the query because it creates the row buffers and the data store provider that the loop
 * reads through.
 */
using GeneXus.Configuration;
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Mail.Protocol;
using GeneXus.Mail.MIME;
using GeneXus.Mail.Model.MessageSearch;
using GeneXus.Search;
using GeneXus.Programs;
using System.Xml.Serialization;
using System.Web.Services.Protocols;
using GeneXus.Application;
namespace GeneXus.Programs {
   public class dp_buscacfependentes : GXProcedure
   {
      /// <summary>
      /// Standalone entry point: creates its own context and loads the data stores, and IsMain is
      /// true so that cleanup also closes the database connections.
      /// </summary>
      public dp_buscacfependentes( )
      {
         context = new GxContext( );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context and shares its data store, and IsMain is false so that
      /// cleanup leaves the caller's connections open.
      /// </summary>
      public dp_buscacfependentes( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// The output collection is created empty before the query runs, so a call that matches no
      /// rows returns an empty collection rather than null, and initialize has to come before
      /// ExecutePrivate because it creates the provider and buffers the query uses.
      /// </summary>
      public void execute( long aP0_EmpCodigo ,
                           GxSimpleCollection<short> aP1_CollectionCFEStatus ,
                           DateTime aP2_DataAtual ,
                           long aP3_MaxCFEProcessar ,
                           out GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_Gxm2rootcol )
      {
         this.AV6EmpCodigo = aP0_EmpCodigo;
         this.AV17CollectionCFEStatus = aP1_CollectionCFEStatus;
         this.AV13DataAtual = aP2_DataAtual;
         this.AV19MaxCFEProcessar = aP3_MaxCFEProcessar;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
         initialize();
         ExecutePrivate();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      /// <summary>
      /// Same as execute, but returns the collection as a value: the out argument goes to a private
      /// field and the method then returns Gxm2rootcol, which holds the same result.
      /// </summary>
      public GXBaseCollection<SdtSDTListaCFEs_CFE> executeUdp( long aP0_EmpCodigo ,
                                                               GxSimpleCollection<short> aP1_CollectionCFEStatus ,
                                                               DateTime aP2_DataAtual ,
                                                               long aP3_MaxCFEProcessar )
      {
         execute(aP0_EmpCodigo, aP1_CollectionCFEStatus, aP2_DataAtual, aP3_MaxCFEProcessar, out aP4_Gxm2rootcol);
         return Gxm2rootcol ;
      }

      /// <summary>
      /// Stores the same inputs as execute but runs the work through SubmitImpl instead of calling
      /// initialize and ExecutePrivate itself.
      /// </summary>
      public void executeSubmit( long aP0_EmpCodigo ,
                                 GxSimpleCollection<short> aP1_CollectionCFEStatus ,
                                 DateTime aP2_DataAtual ,
                                 long aP3_MaxCFEProcessar ,
                                 out GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_Gxm2rootcol )
      {
         this.AV6EmpCodigo = aP0_EmpCodigo;
         this.AV17CollectionCFEStatus = aP1_CollectionCFEStatus;
         this.AV13DataAtual = aP2_DataAtual;
         this.AV19MaxCFEProcessar = aP3_MaxCFEProcessar;
         this.Gxm2rootcol = new GXBaseCollection<SdtSDTListaCFEs_CFE>( context, "CFE", "") ;
         SubmitImpl();
         aP4_Gxm2rootcol=this.Gxm2rootcol;
      }

      protected override void ExecutePrivate( )
      {
         // The seven values go to the helper's getDynamicStatement in this order for cursor 0,
         // which casts them back one by one to the parameters of conditional_P000K2, so their
         // order must stay in step with that signature.
         pr_default.dynParam(0, new Object[]{ new Object[]{
                                              A29CFEStatus ,
                                              AV17CollectionCFEStatus ,
                                              A1327CFEEnvIntentos ,
                                              AV6EmpCodigo ,
                                              AV13DataAtual ,
                                              A1EmpCodigo ,
                                              A448CFEDatAssinatura } ,
                                              new int[]{
                                              2, 4, 10, 4, 8, 4, 8
                                              }
         });
         /* Using cursor P000K2 */
         pr_default.execute(0, new Object[] {AV6EmpCodigo, AV13DataAtual});
         // Status 101 marks the end of the result set. Every row read is copied into the output,
         // and reading stops once the requested maximum count (zero: no limit) has been reached.
         while ( (pr_default.getStatus(0) != 101) && ( ( AV19MaxCFEProcessar == 0 ) || ( Gxm2rootcol.Count < AV19MaxCFEProcessar ) ) )
         {
            // The provider fills element 0 of each buffer array on every read, so these lines copy
            // the current row into the A fields before the next readNext overwrites it.
            A29CFEStatus = P000K2_A29CFEStatus[0];
            A1327CFEEnvIntentos = P000K2_A1327CFEEnvIntentos[0];
            n1327CFEEnvIntentos = P000K2_n1327CFEEnvIntentos[0];
            A1EmpCodigo = P000K2_A1EmpCodigo[0];
            A448CFEDatAssinatura = P000K2_A448CFEDatAssinatura[0];
            A26CFEtipo = P000K2_A26CFEtipo[0];
            A27CFESerie = P000K2_A27CFESerie[0];
            A28CFENumero = P000K2_A28CFENumero[0];
            A1146CFEDatProcesamiento = P000K2_A1146CFEDatProcesamiento[0];
            n1146CFEDatProcesamiento = P000K2_n1146CFEDatProcesamiento[0];
            // A new item is created for each row, so every entry in the result is a separate
            // object.
            Gxm1sdtlistacfes = new SdtSDTListaCFEs_CFE(context);
            Gxm2rootcol.Add(Gxm1sdtlistacfes, 0);
            // Only type, series, number, status and processing date go into the item, and the
            // company code, signing date and attempt count are read only because the query returns
            // them.
            Gxm1sdtlistacfes.gxTpr_Cfetipo = A26CFEtipo;
            Gxm1sdtlistacfes.gxTpr_Cfeserie = A27CFESerie;
            Gxm1sdtlistacfes.gxTpr_Cfenumero = A28CFENumero;
            Gxm1sdtlistacfes.gxTpr_Cfestatus = A29CFEStatus;
            Gxm1sdtlistacfes.gxTpr_Cfedatprocesamiento = A1146CFEDatProcesamiento;
            pr_default.readNext(0);
         }
         // The cursor is closed on both exits from the loop, at the end of the rows or at the item
         // limit, and only then does cleanup release the context.
         pr_default.close(0);
         cleanup();
      }

      /// <summary>
      /// Closes cursors in every case, closes connections only when this procedure created its own
      /// context, and then ends through ExitApp.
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

      public override void initialize( )
      {
         // Each P000K2 array has one element and acts as the buffer for one column of the current
         // row, and the order in which they are passed to DataStoreProvider must match the buf
         // indexes used in getResults.
         A448CFEDatAssinatura = (DateTime)(DateTime.MinValue);
         P000K2_A1EmpCodigo = new long[1] ;
         P000K2_A448CFEDatAssinatura = new DateTime[] {DateTime.MinValue} ;
         P000K2_A29CFEStatus = new short[1] ;
         P000K2_A1327CFEEnvIntentos = new long[1] ;
         P000K2_n1327CFEEnvIntentos = new bool[] {false} ;
         P000K2_A26CFEtipo = new short[1] ;
         P000K2_A27CFESerie = new string[] {""} ;
         P000K2_A28CFENumero = new int[1] ;
         P000K2_A1146CFEDatProcesamiento = new DateTime[] {DateTime.MinValue} ;
         P000K2_n1146CFEDatProcesamiento = new bool[] {false} ;
         A27CFESerie = "";
         A1146CFEDatProcesamiento = (DateTime)(DateTime.MinValue);
         Gxm1sdtlistacfes = new SdtSDTListaCFEs_CFE(context);
         pr_default = new DataStoreProvider(context, new dp_buscacfependentes__default(),
            new Object[][] {
                new Object[] {
               P000K2_A1EmpCodigo, P000K2_A448CFEDatAssinatura, P000K2_A29CFEStatus, P000K2_A1327CFEEnvIntentos, P000K2_n1327CFEEnvIntentos, P000K2_A26CFEtipo, P000K2_A27CFESerie, P000K2_A28CFENumero, P000K2_A1146CFEDatProcesamiento, P000K2_n1146CFEDatProcesamiento
               }
            }
         );
      }

      private short A29CFEStatus ;
      private short A26CFEtipo ;
      private int A28CFENumero ;
      private long AV6EmpCodigo ;
      private long AV19MaxCFEProcessar ;
      private long A1327CFEEnvIntentos ;
      private long A1EmpCodigo ;
      private DateTime A1146CFEDatProcesamiento ;
      private DateTime AV13DataAtual ;
      private DateTime A448CFEDatAssinatura ;
      private bool n1327CFEEnvIntentos ;
      private bool n1146CFEDatProcesamiento ;
      private string A27CFESerie ;
      private GxSimpleCollection<short> AV17CollectionCFEStatus ;
      private GXBaseCollection<SdtSDTListaCFEs_CFE> Gxm2rootcol ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P000K2_A1EmpCodigo ;
      private DateTime[] P000K2_A448CFEDatAssinatura ;
      private short[] P000K2_A29CFEStatus ;
      private long[] P000K2_A1327CFEEnvIntentos ;
      private bool[] P000K2_n1327CFEEnvIntentos ;
      private short[] P000K2_A26CFEtipo ;
      private string[] P000K2_A27CFESerie ;
      private int[] P000K2_A28CFENumero ;
      private DateTime[] P000K2_A1146CFEDatProcesamiento ;
      private bool[] P000K2_n1146CFEDatProcesamiento ;
      private SdtSDTListaCFEs_CFE Gxm1sdtlistacfes ;
      private GXBaseCollection<SdtSDTListaCFEs_CFE> aP4_Gxm2rootcol ;
   }

   /// <summary>
   /// Holds the SQL text, parameter definitions and column reading for cursor 0 of
   /// dp_buscacfependentes.
   /// </summary>
   public class dp_buscacfependentes__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Builds the query text for cursor 0 and returns it with a short array in a two-element
      /// object array; the status set is written into the text, while the company and date are
      /// bound as named parameters.
      /// </summary>
      protected Object[] conditional_P000K2( IGxContext context ,
                                             short A29CFEStatus ,
                                             GxSimpleCollection<short> AV17CollectionCFEStatus ,
                                             long A1327CFEEnvIntentos ,
                                             long AV6EmpCodigo ,
                                             DateTime AV13DataAtual ,
                                             long A1EmpCodigo ,
                                             DateTime A448CFEDatAssinatura )
      {
         System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
         string scmdbuf;
         short[] GXv_int1 = new short[2];
         Object[] GXv_Object2 = new Object[2];
         // WITH (NOLOCK) makes SQL Server read without taking shared locks, so rows being changed
         // by other transactions can be returned in their uncommitted state.
         scmdbuf = "SELECT [EmpCodigo], [CFEDatAssinatura], [CFEStatus], [CFEEnvIntentos], [CFEtipo], [CFESerie], [CFENumero], [CFEDatProcesamiento] FROM [TCFE001] WITH (NOLOCK)";
         // The two placeholders are bound through the ParDef entries in cursorDefinitions, whose
         // values come from the execute call in ExecutePrivate in the same order, company code
         // then date.
         AddWhere(sWhereString, "([EmpCodigo] = @AV6EmpCodigo and [CFEDatAssinatura] = @AV13DataAtual)");
         // Keeps a document with 19 attempts or with no attempt count recorded, and drops one with
         // 20 or more.
         AddWhere(sWhereString, "([CFEEnvIntentos] < 20 or [CFEEnvIntentos] IS NULL)");
         // ValueList writes the status codes from the collection into the text as an IN list, so
         // changing the set of statuses changes the SQL string itself, not a bound parameter.
         AddWhere(sWhereString, "("+new GxDbmsUtils( new GxSqlServer()).ValueList(AV17CollectionCFEStatus, "[CFEStatus] IN (", ")")+")");
         scmdbuf = scmdbuf + sWhereString;
         scmdbuf += " ORDER BY [EmpCodigo], [CFEDatAssinatura]";
         GXv_Object2[0] = scmdbuf;
         GXv_Object2[1] = GXv_int1;
         return GXv_Object2 ;
      }

      public override Object [] getDynamicStatement( int cursor ,
                                                     IGxContext context ,
                                                     Object [] dynConstraints )
      {
         switch ( cursor )
         {
               case 0 :
                  // Only cursor 0 has a dynamic statement, and each constraint is cast to the type
                  // it was given in dynParam. Any other cursor number goes to the base
                  // implementation.
                  return conditional_P000K2(context, (short)dynConstraints[0] , (GxSimpleCollection<short>)dynConstraints[1] , (long)dynConstraints[2] , (long)dynConstraints[3] , (DateTime)dynConstraints[4] , (long)dynConstraints[5] , (DateTime)dynConstraints[6] );
         }
         return base.getDynamicStatement(cursor, context, dynConstraints);
      }

      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         };
      }

      /// <summary>
      /// The definitions are static and built once on first use, so every instance of this helper
      /// shares the same CursorDef array.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP000K2;
            // The parameter names match the placeholders in the WHERE text, and the date parameter
            // is typed as a date, so the equality test on CFEDatAssinatura compares against a date
            // value.
            prmP000K2 = new Object[] {
            new ParDef("@AV6EmpCodigo",GXType.Decimal,10,0) ,
            new ParDef("@AV13DataAtual",GXType.Date,8,0)
            };
            def = new CursorDef[] {
                new CursorDef("P000K2", "scmdbuf", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP000K2, 100,GxCacheFrequency.OFF ,false,false )
             };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Columns 1 to 8 follow the SELECT order, and the flags in buf 4 and buf 9 record
               // whether the attempt count (column 4) or the processing date (column 8) was NULL.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((DateTime[]) buf[1])[0] = rslt.getGXDate(2);
                  ((short[]) buf[2])[0] = rslt.getShort(3);
                  ((long[]) buf[3])[0] = rslt.getLong(4);
                  ((bool[]) buf[4])[0] = rslt.wasNull(4);
                  ((short[]) buf[5])[0] = rslt.getShort(5);
                  ((string[]) buf[6])[0] = rslt.getVarchar(6);
                  ((int[]) buf[7])[0] = rslt.getInt(7);
                  ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                  ((bool[]) buf[9])[0] = rslt.wasNull(8);
                  return;
         }
      }

   }

}
