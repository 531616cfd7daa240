/*
 * Resolves a link by choosing a base address and handing it, with the caller's nine input values,
 * to pcfe121. The base address is first read from column EmpHstRetLinks of the company row
 * matching the given company code. If that value is blank, it falls back to column WsvDireccion of
 * the TNUC011 row whose WsvCodigo is 12. pcfe040__default defines both single-row queries and
 * copies each fetched row into one-element buffer arrays, which initialize registers with the data
 * store provider. cleanup runs at the end of every ExecutePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.Utils;
using System.Xml.Serialization;
namespace GeneXus.Programs {
   public class pcfe040 : GXProcedure
   {
      /// <summary>
      /// Standalone entry: builds its own context and loads the data stores. IsMain is true, so
      /// cleanup also closes that context's connections.
      /// </summary>
      public pcfe040( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
         IsMain = true;
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// Runs inside a caller's context. IsMain is false, so cleanup leaves the shared connections
      /// open for the caller.
      /// </summary>
      public pcfe040( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsLogs = (IGxDataStore)(context.GetDataStore("Logs"));
         dsDefault = (IGxDataStore)(context.GetDataStore("Default"));
      }

      /// <summary>
      /// Copies the inputs into fields and resets the result. initialize must run before
      /// ExecutePrivate because it creates pr_default and the buffers the cursors fill. The out
      /// value is whatever AV12Link holds once ExecutePrivate returns.
      /// </summary>
      public void execute( string aP0_TabelnorteRia ,
                           string aP1_EmpRuc ,
                           long aP2_EmpCodigo ,
                           string aP3_EntRutEmi ,
                           short aP4_CFETipo ,
                           string aP5_CFESerie ,
                           int aP6_CFENumero ,
                           long aP7_CFEVldCodigo ,
                           short aP8_CFEImpFormato ,
                           out string aP9_Link )
      {
         this.AV20TabelnorteRia = aP0_TabelnorteRia;
         this.AV22EmpRuc = aP1_EmpRuc;
         this.AV8EmpCodigo = aP2_EmpCodigo;
         this.AV23EntRutEmi = aP3_EntRutEmi;
         this.AV9CFETipo = aP4_CFETipo;
         this.AV11CFESerie = aP5_CFESerie;
         this.AV10CFENumero = aP6_CFENumero;
         this.AV21CFEVldCodigo = aP7_CFEVldCodigo;
         this.AV24CFEImpFormato = aP8_CFEImpFormato;
         this.AV12Link = "" ;
         initialize();
         ExecutePrivate();
         aP9_Link=this.AV12Link;
      }

      /// <summary>
      /// Returns the link instead of using an out parameter. The out target is the private field
      /// aP9_Link, so the returned AV12Link and that field hold the same text.
      /// </summary>
      public string executeUdp( string aP0_TabelnorteRia ,
                                string aP1_EmpRuc ,
                                long aP2_EmpCodigo ,
                                string aP3_EntRutEmi ,
                                short aP4_CFETipo ,
                                string aP5_CFESerie ,
                                int aP6_CFENumero ,
                                long aP7_CFEVldCodigo ,
                                short aP8_CFEImpFormato )
      {
         execute(aP0_TabelnorteRia, aP1_EmpRuc, aP2_EmpCodigo, aP3_EntRutEmi, aP4_CFETipo, aP5_CFESerie, aP6_CFENumero, aP7_CFEVldCodigo, aP8_CFEImpFormato, out aP9_Link);
         return AV12Link ;
      }

      /// <summary>
      /// Stores the same fields as execute but calls SubmitImpl instead of initialize and
      /// ExecutePrivate. The out value is AV12Link as it stands when SubmitImpl returns.
      /// </summary>
      public void executeSubmit( string aP0_TabelnorteRia ,
                                 string aP1_EmpRuc ,
                                 long aP2_EmpCodigo ,
                                 string aP3_EntRutEmi ,
                                 short aP4_CFETipo ,
                                 string aP5_CFESerie ,
                                 int aP6_CFENumero ,
                                 long aP7_CFEVldCodigo ,
                                 short aP8_CFEImpFormato ,
                                 out string aP9_Link )
      {
         this.AV20TabelnorteRia = aP0_TabelnorteRia;
         this.AV22EmpRuc = aP1_EmpRuc;
         this.AV8EmpCodigo = aP2_EmpCodigo;
         this.AV23EntRutEmi = aP3_EntRutEmi;
         this.AV9CFETipo = aP4_CFETipo;
         this.AV11CFESerie = aP5_CFESerie;
         this.AV10CFENumero = aP6_CFENumero;
         this.AV21CFEVldCodigo = aP7_CFEVldCodigo;
         this.AV24CFEImpFormato = aP8_CFEImpFormato;
         this.AV12Link = "" ;
         SubmitImpl();
         aP9_Link=this.AV12Link;
      }

      protected override void ExecutePrivate( )
      {
         /* Using cursor P002V2 */
         pr_default.execute(0, new Object[] {AV8EmpCodigo});
         // Reads at most one row and breaks after the first. If no company matches AV8EmpCodigo,
         // AV16EmpHstRetLinks keeps the empty string set by initialize, and the fallback below
         // runs.
         while ( (pr_default.getStatus(0) != 101) )
         {
            A1EmpCodigo = P002V2_A1EmpCodigo[0];
            A1272EmpHstRetLinks = P002V2_A1272EmpHstRetLinks[0];
            n1272EmpHstRetLinks = P002V2_n1272EmpHstRetLinks[0];
            // The null flag is stored, but only the text is copied into the working variable.
            AV16EmpHstRetLinks = A1272EmpHstRetLinks;
            /* Exiting from a For First loop. */
            if (true) break;
         }
         pr_default.close(0);
         // Right-trimming makes a value of only spaces count as blank. For example, "   " trims to
         // "" and triggers the fallback lookup.
         if ( String.IsNullOrEmpty(StringUtil.RTrim( AV16EmpHstRetLinks)) )
         {
            /* Using cursor P002V3 */
            pr_default.execute(1);
            while ( (pr_default.getStatus(1) != 101) )
            {
               A214WsvCodigo = P002V3_A214WsvCodigo[0];
               A1000WsvDireccion = P002V3_A1000WsvDireccion[0];
               n1000WsvDireccion = P002V3_n1000WsvDireccion[0];
               // If the TNUC011 row is missing, AV16EmpHstRetLinks stays blank, and pcfe121 is
               // called with an empty address.
               AV16EmpHstRetLinks = A1000WsvDireccion;
               /* Exiting from a For First loop. */
               if (true) break;
            }
            pr_default.close(1);
         }
         // The temporary is seeded with the current result, which is still empty, because pcfe121
         // returns its value through an out parameter. The value is copied back into AV12Link
         // afterwards.
         GXt_char1 = AV12Link;
         new pcfe121(context ).execute(  AV16EmpHstRetLinks,  AV20TabelnorteRia,  AV22EmpRuc,  AV8EmpCodigo,  AV23EntRutEmi,  AV9CFETipo,  AV11CFESerie,  AV10CFENumero,  AV21CFEVldCodigo,  AV24CFEImpFormato, out  GXt_char1) ;
         AV12Link = GXt_char1;
         // Cleanup happens here, so one execute call both fetches and releases resources.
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

      /// <summary>
      /// Each buffer array has exactly one slot because every cursor returns at most one row. Each
      /// inner array lists code, text and null flag in the order getResults writes buf[0], buf[1]
      /// and buf[2]. The outer array order matches cursor indices 0 and 1 used in ExecutePrivate.
      /// </summary>
      public override void initialize( )
      {
         AV12Link = "";
         P002V2_A1EmpCodigo = new long[1] ;
         P002V2_A1272EmpHstRetLinks = new string[] {""} ;
         P002V2_n1272EmpHstRetLinks = new bool[] {false} ;
         A1272EmpHstRetLinks = "";
         AV16EmpHstRetLinks = "";
         P002V3_A214WsvCodigo = new long[1] ;
         P002V3_A1000WsvDireccion = new string[] {""} ;
         P002V3_n1000WsvDireccion = new bool[] {false} ;
         A1000WsvDireccion = "";
         GXt_char1 = "";
         pr_default = new DataStoreProvider(context, new pcfe040__default(),
            new Object[][] {
                new Object[] {
               P002V2_A1EmpCodigo, P002V2_A1272EmpHstRetLinks, P002V2_n1272EmpHstRetLinks
               }
               , new Object[] {
               P002V3_A214WsvCodigo, P002V3_A1000WsvDireccion, P002V3_n1000WsvDireccion
               }
            }
         );
      }

      private short AV9CFETipo ;
      private short AV24CFEImpFormato ;
      private int AV10CFENumero ;
      private long AV8EmpCodigo ;
      private long AV21CFEVldCodigo ;
      private long A1EmpCodigo ;
      private long A214WsvCodigo ;
      private string AV22EmpRuc ;
      private string AV23EntRutEmi ;
      private string GXt_char1 ;
      private bool n1272EmpHstRetLinks ;
      private bool n1000WsvDireccion ;
      private string AV20TabelnorteRia ;
      private string AV11CFESerie ;
      private string AV12Link ;
      private string A1272EmpHstRetLinks ;
      private string AV16EmpHstRetLinks ;
      private string A1000WsvDireccion ;
      private IGxDataStore dsLogs ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private long[] P002V2_A1EmpCodigo ;
      private string[] P002V2_A1272EmpHstRetLinks ;
      private bool[] P002V2_n1272EmpHstRetLinks ;
      private long[] P002V3_A214WsvCodigo ;
      private string[] P002V3_A1000WsvDireccion ;
      private bool[] P002V3_n1000WsvDireccion ;
      private string aP9_Link ;
   }

   /// <summary>
   /// Supplies the SQL text, parameters and row mapping that the data store provider uses for the
   /// two cursors.
   /// </summary>
   public class pcfe040__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// The position of each cursor in the returned array is the index passed to
      /// pr_default.execute, getStatus and close.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new ForEachCursor(def[1])
        };
      }

      /// <summary>
      /// Static, so all instances share it. It is built on the first getCursors call and reused
      /// afterwards.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP002V2;
            prmP002V2 = new Object[] {
            new ParDef("@AV8EmpCodigo",GXType.Decimal,10,0)
            };
            Object[] prmP002V3;
            prmP002V3 = new Object[] {
            };
            // Both queries use TOP 1 and WITH (NOLOCK), so they read a single row without taking
            // shared locks. The company code is bound as a decimal with 10 digits and no scale.
            // The second query has no parameters because its key is written into the SQL.
            def = new CursorDef[] {
                new CursorDef("P002V2", "SELECT TOP 1 [EmpCodigo], [EmpHstRetLinks] FROM [TNUC007] WITH (NOLOCK) WHERE [EmpCodigo] = @AV8EmpCodigo ORDER BY [EmpCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V2,1, GxCacheFrequency.OFF ,false,true )
               ,new CursorDef("P002V3", "SELECT TOP 1 [WsvCodigo], [WsvDireccion] FROM [TNUC011] WITH (NOLOCK) WHERE [WsvCodigo] = 12 ORDER BY [WsvCodigo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP002V3,1, GxCacheFrequency.OFF ,false,true )
            };
         }
      }

      /// <summary>
      /// Column ordinals are 1-based. wasNull(2) reports whether the text column just read was SQL
      /// NULL, and that result fills the flag slot.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
               case 1 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  break;
         }
      }

      void IDataStoreHelper.setParameters( int cursor ,
                                           IFieldSetter stmt ,
                                           Object[] parms )
      {
         // Parameter binding is left entirely to the base class, which uses the ParDef lists in
         // def.
         base.setParameters(cursor, stmt, parms);
      }
   }

}
