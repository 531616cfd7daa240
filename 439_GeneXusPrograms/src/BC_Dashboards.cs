            /*
             * Two data-store helpers that both name the data store DASHBOARDS and define no
             * cursors. Each getCursors call first runs cursorDefinitions, which creates a static,
             * empty definition array once, then returns an empty cursor array; getResults does
             * nothing and setParameters defers to the base helper.
             */
            namespace GeneXus.Programs {
            using System;
            using GeneXus.Application;
            using GeneXus.Data.NTier;
            using GeneXus.Data;
            using GeneXus.Data.NTier.ADO;
 using GeneXus.Procedure;
            using GeneXus.XML;
            using GeneXus.Utils;
   
   
 
 
 
  public class tnuc026_bc__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
  {
    /// <summary>
    /// Static, so all instances of this class share it; it is set on the first getCursors call.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
	  cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {  };
   }

   private void cursorDefinitions()
   {
     // The null check limits setup to the first call, and later calls keep the existing array.
     if ( def == null )
     {
        def = new GeneXus.Data.NTier.ADO.CursorDef[]
        {
         };
     }
   }

   /// <summary>
   /// With no cursors defined, buf is left unchanged.
   /// </summary>
   public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
   {
   }

   public override string getDataStoreName( )
   {
     return "DASHBOARDS";
   }

   public tnuc026_bc__dashboards ()
   {
   }

   /// <summary>
   /// Explicit interface member that passes its arguments straight to the base implementation.
   /// </summary>
   void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int d, GeneXus.Data.NTier.IFieldSetter e, Object[] f) => base.setParameters(d, e, f);
  }

 public class pelnora078__dashboards : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
 {
    /// <summary>
    /// Static fields belong to each class, so this array is separate from the other helper's.
    /// </summary>
    private static GeneXus.Data.NTier.ADO.CursorDef[] def;
   public GeneXus.Data.NTier.ICursor[] getCursors( )
   {
	  cursorDefinitions();
      return new GeneXus.Data.NTier.ADO.Cursor[] {  };
   }

   private void cursorDefinitions()
   {
     if ( def == null )
     {
        def = new GeneXus.Data.NTier.ADO.CursorDef[]
        {
         };
     }
   }

   public void getResults( int cursor ,GeneXus.Data.NTier.IFieldGetter rslt, Object[] buf)
   {
   }

   public override string getDataStoreName( )
   {
     return "DASHBOARDS";
   }

   public pelnora078__dashboards ()
   {
   }

   void GeneXus.Data.NTier.IDataStoreHelper.setParameters(int d, GeneXus.Data.NTier.IFieldSetter e, Object[] f) => base.setParameters(d, e, f);
  }
}
