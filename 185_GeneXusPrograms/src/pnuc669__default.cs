/*
 * Supplies the SQL Server statements and row readers for a procedure that reads and rewrites rows
 * of table TINH003, where each row is found by the pair LicEmpInhRUT and LicEmpInhCodDGI.
 * getCursors builds the shared static def table once through cursorDefinitions. It wraps each
 * entry as a cursor, and that entry's position in the returned array is the cursor number used
 * afterwards. Cursors 0 to 29 come in ten triples: a single-row SELECT that takes an update lock
 * on the keyed row, then two UPDATE statements that write columns of that same row. getResults
 * copies fetched columns into the caller's typed buffers, and setParameters leaves binding to the
 * base class. The last cursor looks, without locking, for another row of the same RUT whose
 * LicEmpInhCasaPrincipal is 'S'.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Cryptography ;
using GeneXus.Reorg ;
using System ;
using System.Xml.Serialization ;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Services;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.Http;
using GeneXus.Security;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Implements IDataStoreHelper, so the data layer asks it for cursors, row values and parameter
   /// binding by cursor number. The class keeps no per-instance state; everything it needs is in
   /// the static def.
   /// </summary>
   public class pnuc669__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      /// <summary>
      /// Shared by every instance and filled on first use; null means the definitions are not built
      /// yet. Index i here is the same cursor number i that getCursors, getResults and
      /// setParameters use. Reordering entries therefore means changing all three together.
      /// </summary>
      private static GeneXus.Data.NTier.ADO.CursorDef[] def;
      /// <summary>
      /// Returns 31 new cursor objects on each call, all built over the same shared definitions.
      /// SELECT definitions are wrapped as ForEachCursor and UPDATE definitions as UpdateCursor.
      /// Slots 0, 3, 6 … 27 read, the two slots after each read write, and slot 30 is the final
      /// read.
      /// </summary>
      public  GeneXus.Data.NTier.ICursor[] getCursors( )
      {
         // Must run before the array below is built: def stays null until the first call, and
         // indexing it then would throw.
         cursorDefinitions();
         // The wrapper type at each slot must match the kind of SQL in def at the same index.
         // Otherwise a query is paired with the wrong cursor kind, for example an UPDATE driven as
         // a row-fetching loop.
         return new GeneXus.Data.NTier.ICursor[]{
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new ForEachCursor(def[3])
         ,new UpdateCursor(def[4])
         ,new UpdateCursor(def[5])
         ,new ForEachCursor(def[6])
         ,new UpdateCursor(def[7])
         ,new UpdateCursor(def[8])
         ,new ForEachCursor(def[9])
         ,new UpdateCursor(def[10])
         ,new UpdateCursor(def[11])
         ,new ForEachCursor(def[12])
         ,new UpdateCursor(def[13])
         ,new UpdateCursor(def[14])
         ,new ForEachCursor(def[15])
         ,new UpdateCursor(def[16])
         ,new UpdateCursor(def[17])
         ,new ForEachCursor(def[18])
         ,new UpdateCursor(def[19])
         ,new UpdateCursor(def[20])
         ,new ForEachCursor(def[21])
         ,new UpdateCursor(def[22])
         ,new UpdateCursor(def[23])
         ,new ForEachCursor(def[24])
         ,new UpdateCursor(def[25])
         ,new UpdateCursor(def[26])
         ,new ForEachCursor(def[27])
         ,new UpdateCursor(def[28])
         ,new UpdateCursor(def[29])
         ,new ForEachCursor(def[30])
       };
    }
    /// <summary>
    /// Builds every parameter list and the 31 CursorDef entries, but only while def is null. Later
    /// calls do nothing, and all instances see the same definitions.
    /// </summary>
    private void cursorDefinitions( )
    {
       if ( def == null )
       {
          // Key parameters for the read at cursor 0: the RUT as a fixed-width string of length 12
          // and the DGI code as a 16-bit integer. Every read cursor (3, 6 … 30) uses a list with
          // these same two entries.
          Object[] prmP01ES2;
          prmP01ES2 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // Parameters for cursor 1, in the order they appear in its UPDATE text. The two SET
          // values come first, then the RUT and DGI code that pick the row in the WHERE clause.
          Object[] prmP01ES3;
          prmP01ES3 = new Object[] {
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Same layout as prmP01ES3, for cursor 2. Its UPDATE text is the same as cursor 1's, so
          // both take identical values.
          Object[] prmP01ES4;
          prmP01ES4 = new Object[] {
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 3, the read that opens the triple covering activation,
          // inactivation and change dates.
          Object[] prmP01ES5;
          prmP01ES5 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // For cursor 4. LicEmpInhFechaInactivacion is the only parameter marked Nullable, so it
          // can be written as SQL NULL. This matches the read side, where getResults records a
          // null flag for the same column.
          Object[] prmP01ES6;
          prmP01ES6 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES6, for the twin UPDATE at cursor 5.
          Object[] prmP01ES7;
          prmP01ES7 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 6.
          Object[] prmP01ES8;
          prmP01ES8 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // For cursor 7. The change date comes before the inactivation date here, unlike
          // prmP01ES6, because the list must follow the SET order in this UPDATE's text.
          Object[] prmP01ES9;
          prmP01ES9 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES9, for cursor 8.
          Object[] prmP01ES10;
          prmP01ES10 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 9.
          Object[] prmP01ES11;
          prmP01ES11 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // For cursor 10. LicEmpInhChaveSocio is a variable string of up to 32 characters, and
          // this triple has no nullable parameter because it never writes the inactivation date.
          Object[] prmP01ES12;
          prmP01ES12 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhChaveSocio",GXType.NVarChar,32,0) ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES12, for cursor 11.
          Object[] prmP01ES13;
          prmP01ES13 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhChaveSocio",GXType.NVarChar,32,0) ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 12.
          Object[] prmP01ES14;
          prmP01ES14 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // For cursor 13: ChaveSocio together with the nullable inactivation date and the change
          // date.
          Object[] prmP01ES15;
          prmP01ES15 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhChaveSocio",GXType.NVarChar,32,0) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES15, for cursor 14.
          Object[] prmP01ES16;
          prmP01ES16 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhChaveSocio",GXType.NVarChar,32,0) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 15.
          Object[] prmP01ES17;
          prmP01ES17 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // Widest list, with eight entries, for cursor 16. That UPDATE sets every non-key column
          // its read covers: company code, branch name, ChaveSocio and all three dates.
          Object[] prmP01ES18;
          prmP01ES18 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhChaveSocio",GXType.NVarChar,32,0) ,
          new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES18, for cursor 17.
          Object[] prmP01ES19;
          prmP01ES19 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhChaveSocio",GXType.NVarChar,32,0) ,
          new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 18.
          Object[] prmP01ES20;
          prmP01ES20 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // For cursor 19: besides company code and name, only the nullable inactivation date and
          // the change date.
          Object[] prmP01ES21;
          prmP01ES21 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES21, for cursor 20.
          Object[] prmP01ES22;
          prmP01ES22 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 21.
          Object[] prmP01ES23;
          prmP01ES23 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // For cursor 22; same columns and order as prmP01ES6.
          Object[] prmP01ES24;
          prmP01ES24 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES24, for cursor 23.
          Object[] prmP01ES25;
          prmP01ES25 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 24.
          Object[] prmP01ES26;
          prmP01ES26 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // For cursor 25; same columns and order as prmP01ES21.
          Object[] prmP01ES27;
          prmP01ES27 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES27, for cursor 26.
          Object[] prmP01ES28;
          prmP01ES28 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 27.
          Object[] prmP01ES29;
          prmP01ES29 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // For cursor 28; same columns and order as prmP01ES6.
          Object[] prmP01ES30;
          prmP01ES30 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Identical to prmP01ES30, for cursor 29.
          Object[] prmP01ES31;
          prmP01ES31 = new Object[] {
          new ParDef("@LicEmpInhEmpCodigo",GXType.Decimal,10,0) ,
          new ParDef("@LicEmpInhNombreSucursal",GXType.NVarChar,34,0) ,
          new ParDef("@LicEmpInhFechaActivacion",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhFechaInactivacion",GXType.DateTime,8,5){Nullable=true} ,
          new ParDef("@LicEmpInhFechaCambio",GXType.DateTime,8,5) ,
          new ParDef("@LicEmpInhRUT",GXType.NChar,12,0) ,
          new ParDef("@LicEmpInhCodDGI",GXType.Int16,4,0)
          } ;
          // Key parameters for cursor 30. Here the DGI code is compared with <>, so it leaves out
          // the caller's own row instead of selecting it.
          Object[] prmP01ES32;
          prmP01ES32 = new Object[] {
          new ParDef("@AV29EmpRUC",GXType.NChar,12,0) ,
          new ParDef("@AV24CodigoDGISucursal",GXType.Int16,4,0)
          } ;
          // Each locking read uses SELECT TOP 1 WITH (UPDLOCK) and equality on both key columns,
          // so it returns at most one row and keeps an update lock on it until the transaction
          // ends. That lock stops another transaction from taking the same row for update before
          // the UPDATEs that follow write it. The UPDATEs find the row by the same RUT and DGI
          // pair; if the read found nothing, they match no row and change nothing. The last entry
          // reads WITH (NOLOCK) and orders only by RUT. If several other rows qualify, it returns
          // one of them, and the query does not fix which.
          def= new GeneXus.Data.NTier.ADO.CursorDef[] {
              new GeneXus.Data.NTier.ADO.CursorDef("P01ES2", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhNombreSucursal], [LicEmpInhEmpCodigo] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES2,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES3", "UPDATE [TINH003] SET [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES3)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES4", "UPDATE [TINH003] SET [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES4)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES5", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES5,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES6", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES6)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES7", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES7)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES8", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhFechaCambio], [LicEmpInhFechaInactivacion] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES8,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES9", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES9)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES10", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES10)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES11", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhChaveSocio], [LicEmpInhFechaCambio] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES11,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES12", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhChaveSocio]=@LicEmpInhChaveSocio, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES12)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES13", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhChaveSocio]=@LicEmpInhChaveSocio, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES13)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES14", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhChaveSocio], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES14,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES15", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhChaveSocio]=@LicEmpInhChaveSocio, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES15)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES16", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhChaveSocio]=@LicEmpInhChaveSocio, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES16)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES17", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhChaveSocio], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES17,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES18", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhChaveSocio]=@LicEmpInhChaveSocio, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES18)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES19", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhChaveSocio]=@LicEmpInhChaveSocio, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES19)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES20", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES20,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES21", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES21)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES22", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES22)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES23", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES23,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES24", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES24)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES25", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES25)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES26", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES26,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES27", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES27)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES28", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES28)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES29", "SELECT TOP 1 [LicEmpInhCodDGI], [LicEmpInhRUT], [LicEmpInhEmpCodigo], [LicEmpInhNombreSucursal], [LicEmpInhFechaActivacion], [LicEmpInhFechaInactivacion], [LicEmpInhFechaCambio] FROM [TINH003] WITH (UPDLOCK) WHERE [LicEmpInhRUT] = @AV29EmpRUC and [LicEmpInhCodDGI] = @AV24CodigoDGISucursal ORDER BY [LicEmpInhRUT], [LicEmpInhCodDGI] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES29,1, GxCacheFrequency.OFF ,true,true )
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES30", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES30)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES31", "UPDATE [TINH003] SET [LicEmpInhEmpCodigo]=@LicEmpInhEmpCodigo, [LicEmpInhNombreSucursal]=@LicEmpInhNombreSucursal, [LicEmpInhFechaActivacion]=@LicEmpInhFechaActivacion, [LicEmpInhFechaInactivacion]=@LicEmpInhFechaInactivacion, [LicEmpInhFechaCambio]=@LicEmpInhFechaCambio  WHERE [LicEmpInhRUT] = @LicEmpInhRUT AND [LicEmpInhCodDGI] = @LicEmpInhCodDGI", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP01ES31)
             ,new GeneXus.Data.NTier.ADO.CursorDef("P01ES32", "SELECT TOP 1 [LicEmpInhCasaPrincipal], [LicEmpInhCodDGI], [LicEmpInhRUT] FROM [TINH003] WITH (NOLOCK) WHERE ([LicEmpInhRUT] = @AV29EmpRUC) AND ([LicEmpInhCodDGI] <> @AV24CodigoDGISucursal) AND ([LicEmpInhCasaPrincipal] = 'S') ORDER BY [LicEmpInhRUT] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP01ES32,1, GxCacheFrequency.OFF ,false,true )
          };
       }
    }

    /// <summary>
    /// Called for a read cursor after a row is fetched. It copies each column, by its 1-based
    /// position in the SELECT, into element 0 of the matching typed array in buf. Each buf[k] must
    /// be an array of exactly the type cast here, or the cast throws.
    /// </summary>
    public  void getResults( int cursor ,
                             GeneXus.Data.NTier.IFieldGetter rslt ,
                             Object[] buf )
    {
       switch ( cursor )
       {
             // Cursor 0 reads CodDGI, RUT, NombreSucursal and EmpCodigo in that order. RUT is read
             // as a fixed string of length 12, matching its NChar parameter. EmpCodigo, declared
             // Decimal with no decimals in the parameter lists, is read as a long.
             case 0 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((string[]) buf[2])[0] = rslt.getVarchar(3);
                ((long[]) buf[3])[0] = rslt.getLong(4);
                return;
             // Cursor 3 reads seven columns into eight slots. The inactivation date goes into
             // buf[5] and its null flag into buf[6], which moves the change date to buf[7]. The
             // flag lets the caller tell a NULL inactivation date from a stored one.
             case 3 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                return;
             // Cursor 6 selects the change date as column 5 and the inactivation date as column 6,
             // the reverse of cursor 3. So buf[4] holds the change date and buf[5] and buf[6] hold
             // the inactivation date and its flag; no activation date is read.
             case 6 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                return;
             // Cursor 9 reads ChaveSocio from column 5 into buf[4]. It selects no nullable date,
             // so there is no null flag and only six slots are filled.
             case 9 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                return;
             // Cursor 12 reads ChaveSocio into buf[4], then the inactivation date into buf[5] with
             // its flag in buf[6], then the change date into buf[7].
             case 12 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                return;
             // Cursor 15 reads the widest row, eight columns into nine slots. The activation date
             // goes to buf[5], the inactivation date to buf[6] with its flag in buf[7], and the
             // change date to buf[8].
             case 15 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((string[]) buf[4])[0] = rslt.getVarchar(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
                ((bool[]) buf[7])[0] = rslt.wasNull(7);
                ((DateTime[]) buf[8])[0] = rslt.getGXDateTime(8);
                return;
             // Cursor 18, and cursor 24 below, use this layout: after code and name, the
             // inactivation date goes to buf[4], its flag to buf[5] and the change date to buf[6].
             case 18 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                return;
             // Cursor 21 uses the same column order and buffer layout as cursor 3.
             case 21 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                return;
             // Cursor 24 uses the same layout as cursor 18.
             case 24 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((bool[]) buf[5])[0] = rslt.wasNull(5);
                ((DateTime[]) buf[6])[0] = rslt.getGXDateTime(6);
                return;
             // Cursor 27 uses the same layout as cursor 3.
             case 27 :
                ((short[]) buf[0])[0] = rslt.getShort(1);
                ((string[]) buf[1])[0] = rslt.getString(2, 12);
                ((long[]) buf[2])[0] = rslt.getLong(3);
                ((string[]) buf[3])[0] = rslt.getVarchar(4);
                ((DateTime[]) buf[4])[0] = rslt.getGXDateTime(5);
                ((DateTime[]) buf[5])[0] = rslt.getGXDateTime(6);
                ((bool[]) buf[6])[0] = rslt.wasNull(6);
                ((DateTime[]) buf[7])[0] = rslt.getGXDateTime(7);
                return;
             // Any number without a case above goes on to getresults30. That includes cursor 30
             // and every UPDATE cursor number.
             default :
                getresults30( cursor, rslt, buf) ;
                return;
       }
    }

    /// <summary>
    /// Second stage of the result dispatch. Only cursor 30 has a case here; any other number
    /// returns without touching buf.
    /// </summary>
    public  void getresults30( int cursor ,
                               GeneXus.Data.NTier.IFieldGetter rslt ,
                               Object[] buf )
    {
       switch ( cursor )
       {
             // Columns come in SELECT order: CasaPrincipal as a variable string into buf[0], then
             // the DGI code and RUT of the row found. The query already requires CasaPrincipal =
             // 'S', so buf[0] holds 'S' whenever a row is returned. buf[1] then names the other
             // row's DGI code.
             case 30 :
                ((string[]) buf[0])[0] = rslt.getVarchar(1);
                ((short[]) buf[1])[0] = rslt.getShort(2);
                ((string[]) buf[2])[0] = rslt.getString(3, 12);
                return;
       }
    }

 /// <summary>
 /// Explicit interface implementation that sends parameter binding to the base class and adds
 /// nothing of its own. The ParDef arrays given to each CursorDef above set the names, types and
 /// sizes the values are bound with.
 /// </summary>
 void GeneXus.Data.NTier.IDataStoreHelper.setParameters( int cursor ,
                                                         GeneXus.Data.NTier.IFieldSetter stmt ,
                                                         Object[] parms )
 {
    base.setParameters(cursor, stmt, parms);
 }

}
}
