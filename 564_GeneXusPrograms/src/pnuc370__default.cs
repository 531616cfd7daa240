/*
 * Gives the data-store layer four cursors over the mail-account table TNUC038. They are built once
 * into the static def array on the first getCursors call and reused after that. Cursor 0 reads one
 * row under lock, and getResults copies its columns into the caller's buffers, adding a null flag
 * for the nullable nickname, SMTP type and sender name. Cursors 1 and 2 share one UPDATE text and
 * one parameter list, and cursor 3 inserts a full row. Because cursor 0 holds an update lock, the
 * row stays held from the read until the rewrite by cursor 1.
 */
using System;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Cursor helper of pnuc370 (249_GeneXusPrograms/src/pnuc370.cs), which saves an outgoing mail
   /// account in TNUC038: P00X32 reads the account by number, P00X33 rewrites it, P00X35 inserts a
   /// new one. P00X34, which the procedure never runs, stands as the same rewrite.
   /// </summary>
   public class pnuc370__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Each position in the returned array is the cursor number the procedure passes to execute,
      /// so it must match the order of def. If the two orders differ, parameters reach the wrong
      /// statement.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new ForEachCursor(def[0])
         ,new UpdateCursor(def[1])
         ,new UpdateCursor(def[2])
         ,new UpdateCursor(def[3])
       };
      }

      /// <summary>
      /// This field is static, so every helper instance uses the definitions that the first
      /// cursorDefinitions call builds.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {
            Object[] prmP00X32;
            prmP00X32 = new Object[] {
            new ParDef("@AV16EmailSeq",GXType.Decimal,10,0)
            };
            Object[] prmP00X33;
            // The ParDef entries follow the order of the placeholders in the UPDATE. The key
            // @EmailSeq comes last because it appears only in the WHERE clause. The second figure
            // of each entry bounds its value; for example, the password takes up to 250
            // characters.
            prmP00X33 = new Object[] {
            new ParDef("@EmailApodo",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@EmailTipoSMTP",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@EmailUsuario",GXType.VarChar,100,0) ,
            new ParDef("@EmailRemetente",GXType.VarChar,100,0) ,
            new ParDef("@EmailNombreRemetente",GXType.VarChar,30,0){Nullable=true} ,
            new ParDef("@EmailSenha",GXType.VarChar,250,0) ,
            new ParDef("@EmailHost",GXType.VarChar,100,0) ,
            new ParDef("@EmailPorta",GXType.Int32,5,0) ,
            new ParDef("@EmailSSL",GXType.VarChar,1,0) ,
            new ParDef("@EmailTimeOut",GXType.Decimal,18,0) ,
            new ParDef("@EmailSeq",GXType.Decimal,10,0)
            };
            Object[] prmP00X35;
            // The entries follow the VALUES order. AuthContaSeq and EmailAutenticaServer have no
            // parameter because the INSERT writes NULL into them. EmailIsOAuth is set only here,
            // since the UPDATE text does not include it.
            prmP00X35 = new Object[] {
            new ParDef("@EmailSeq",GXType.Decimal,10,0) ,
            new ParDef("@EmailUsuario",GXType.VarChar,100,0) ,
            new ParDef("@EmailRemetente",GXType.VarChar,100,0) ,
            new ParDef("@EmailSenha",GXType.VarChar,250,0) ,
            new ParDef("@EmailHost",GXType.VarChar,100,0) ,
            new ParDef("@EmailPorta",GXType.Int32,5,0) ,
            new ParDef("@EmailSSL",GXType.VarChar,1,0) ,
            new ParDef("@EmailTimeOut",GXType.Decimal,18,0) ,
            new ParDef("@EmailTipoSMTP",GXType.Int16,1,0){Nullable=true} ,
            new ParDef("@EmailApodo",GXType.VarChar,100,0){Nullable=true} ,
            new ParDef("@EmailIsOAuth",GXType.Boolean,4,0) ,
            new ParDef("@EmailNombreRemetente",GXType.VarChar,30,0){Nullable=true}
            };
            // The text is held in one variable so that P00X33 and P00X34 run the same statement
            // with the same parameter array, prmP00X33.
            string update = "UPDATE [TNUC038] SET [EmailApodo]=@EmailApodo, [EmailTipoSMTP]=@EmailTipoSMTP, [EmailUsuario]=@EmailUsuario, [EmailRemetente]=@EmailRemetente, [EmailNombreRemetente]=@EmailNombreRemetente, [EmailSenha]=@EmailSenha, [EmailHost]=@EmailHost, [EmailPorta]=@EmailPorta, [EmailSSL]=@EmailSSL, [EmailTimeOut]=@EmailTimeOut  WHERE [EmailSeq] = @EmailSeq";
            // TOP 1 with ORDER BY on the key returns at most one row. WITH (UPDLOCK) keeps that
            // row locked until the transaction ends, so no other writer can change it before the
            // UPDATE runs.
            def= new CursorDef[] {
                new CursorDef("P00X32", "SELECT TOP 1 [EmailSeq], [EmailApodo], [EmailTipoSMTP], [EmailUsuario], [EmailRemetente], [EmailNombreRemetente], [EmailSenha], [EmailHost], [EmailPorta], [EmailSSL], [EmailTimeOut] FROM [TNUC038] WITH (UPDLOCK) WHERE [EmailSeq] = @AV16EmailSeq ORDER BY [EmailSeq] ",true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP00X32,1, GxCacheFrequency.OFF ,true,true )
               ,new CursorDef("P00X33", update, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00X33)
               ,new CursorDef("P00X34", update, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP00X33)
               ,new CursorDef("P00X35", "INSERT INTO [TNUC038]([EmailSeq], [EmailUsuario], [EmailRemetente], [EmailSenha], [EmailHost], [EmailPorta], [EmailSSL], [EmailTimeOut], [EmailTipoSMTP], [EmailApodo], [EmailIsOAuth], [EmailNombreRemetente], [AuthContaSeq], [EmailAutenticaServer]) VALUES(@EmailSeq, @EmailUsuario, @EmailRemetente, @EmailSenha, @EmailHost, @EmailPorta, @EmailSSL, @EmailTimeOut, @EmailTipoSMTP, @EmailApodo, @EmailIsOAuth, @EmailNombreRemetente, NULL, NULL)", GxErrorMask.GX_NOMASK,prmP00X35)
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Buffer slots are counted separately from columns. Each nullable column takes two
               // slots, its value and then its wasNull flag. So column 2 (EmailApodo) fills buf[1]
               // and buf[2], and column 4 (EmailUsuario) lands in buf[5], for 14 slots in all.
               // Adding or removing a column shifts every later slot, so the procedure's buffer
               // array must change with it.
               case 0 :
                  ((long[]) buf[0])[0] = rslt.getLong(1);
                  ((string[]) buf[1])[0] = rslt.getVarchar(2);
                  ((bool[]) buf[2])[0] = rslt.wasNull(2);
                  ((short[]) buf[3])[0] = rslt.getShort(3);
                  ((bool[]) buf[4])[0] = rslt.wasNull(3);
                  ((string[]) buf[5])[0] = rslt.getVarchar(4);
                  ((string[]) buf[6])[0] = rslt.getVarchar(5);
                  ((string[]) buf[7])[0] = rslt.getVarchar(6);
                  ((bool[]) buf[8])[0] = rslt.wasNull(6);
                  ((string[]) buf[9])[0] = rslt.getVarchar(7);
                  ((string[]) buf[10])[0] = rslt.getVarchar(8);
                  ((int[]) buf[11])[0] = rslt.getInt(9);
                  ((string[]) buf[12])[0] = rslt.getVarchar(10);
                  ((long[]) buf[13])[0] = rslt.getLong(11);
                  return;
         }
      }

   }

}
