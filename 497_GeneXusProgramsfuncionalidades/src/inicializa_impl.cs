using System;
using System.Data;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
namespace GeneXus.Programs.funcionalidades {
   public class inicializa : GeneXus.Procedure.GXProcedure
   {
      /// <summary>
      /// Stand-alone constructor: IsMain is true, so cleanup closes the connections after
      /// committing.
      /// </summary>
      public inicializa( )
      {
         context = new GeneXus.Application.GxContext( ) ;
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
         dsDefault = this.context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Shares the caller's context. IsMain is false, so the caller keeps its connections,
      /// although cleanup still commits.
      /// </summary>
      public inicializa( GeneXus.Application.IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = this.context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// The error outputs start at 0 and the empty string, and they keep those values unless an
      /// insert throws.
      /// </summary>
      public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
      {
         this.AV9ErrorCode = 0 ;
         this.AV10ErrorDsc = "" ;
         initialize();
         executePrivate();
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      /// <summary>
      /// The error description is returned and the error code comes back through the out parameter.
      /// </summary>
      public string executeUdp( out short aP0_ErrorCode )
      {
         execute(out aP0_ErrorCode, out aP1_ErrorDsc);
         return AV10ErrorDsc ;
      }

      public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
      {
         inicializa objinicializa;
         objinicializa = new inicializa();
         objinicializa.AV9ErrorCode = 0 ;
         objinicializa.AV10ErrorDsc = "" ;
         objinicializa.context.SetSubmitInitialConfig(context);
         objinicializa.initialize();
         // executePrivate runs on a pool thread with the fresh instance. The out values come from
         // this object, not from that worker.
         System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture( new System.Threading.WaitCallback( executePrivateCatch )), objinicializa);
         aP0_ErrorCode=this.AV9ErrorCode;
         aP1_ErrorDsc=this.AV10ErrorDsc;
      }

      private void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((inicializa)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog("Upgrades for Versão 1.61.0.0 -", e);
            throw ;
         }
      }

      private void executePrivate( )
      {
         // Row 1 is the only row with status "A" and entity 1; the other five rows use "I" and 3.
         AV15FuncTipo = 1;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,(short)AV15FuncTipo);
         AV12FuncDesc = "Nuevo flujo de comunicación con el POP3 utilizando el MailKit.dll.";
         AV14FuncEstado = "A";
         AV13FuncEntidade = 1;
         AV11FuncActivoTodos = "S";
         // 20971520 equals 20 × 1024 × 1024.
         AV17SDTParametrosPOP3.gxTpr_Limiteemail = 20971520;
         AV17SDTParametrosPOP3.gxTpr_Extensionwhitelist.Add("xml", 0);
         // The serialized SDT becomes FuncParametros, and S111 inserts it as that row's parameter
         // text.
         AV16FuncParametros = AV17SDTParametrosPOP3.ToJSonString(false, true);
         /* Execute user subroutine: 'DOINSERT' */
         S111 ();
         // If returnInSub is set, the remaining rows are skipped and cleanup commits the rows
         // inserted so far.
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV15FuncTipo = 2;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,(short)AV15FuncTipo);
         AV12FuncDesc = "Obliga que las contraseñas cumplan con una determinada política.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         // Password-policy row: every rule field is set before serialization, so the stored JSON
         // holds the complete policy.
         AV18SDTParametrosPoliticaSenha.gxTpr_Minimocaracteres = 8;
         AV18SDTParametrosPoliticaSenha.gxTpr_Ismaiuscula = true;
         AV18SDTParametrosPoliticaSenha.gxTpr_Maiuscularegex = "[A-Z]";
         AV18SDTParametrosPoliticaSenha.gxTpr_Isminuscula = true;
         AV18SDTParametrosPoliticaSenha.gxTpr_Minuscularegex = "[a-z]";
         AV18SDTParametrosPoliticaSenha.gxTpr_Isnumero = true;
         AV18SDTParametrosPoliticaSenha.gxTpr_Numeroregex = "[0-9]";
         AV18SDTParametrosPoliticaSenha.gxTpr_Isespeciais = false;
         // A character class of special characters, written with C# string escapes. It is stored
         // even though Isespeciais is false.
         AV18SDTParametrosPoliticaSenha.gxTpr_Especiaisregex = "[*.!@#$%^&(){}[\\]:;<>,.?\\/~`_+\\-=|\\\\\"']";
         AV16FuncParametros = AV18SDTParametrosPoliticaSenha.ToJSonString(false, true);
         /* Execute user subroutine: 'DOINSERT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV15FuncTipo = 3;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,(short)AV15FuncTipo);
         AV12FuncDesc = "Almacena el historial de las contraseñas. Eso permite que el usuario no utilice la misma contraseña en un determinado intervalo de tiempo.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         // History row: its single parameter is a 180-day limit.
         AV19SDTParametrosHistorialContrasena.gxTpr_Limitedias = 180;
         AV16FuncParametros = AV19SDTParametrosHistorialContrasena.ToJSonString(false, true);
         /* Execute user subroutine: 'DOINSERT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV15FuncTipo = 4;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,(short)AV15FuncTipo);
         AV12FuncDesc = "Determina si la contraseña del usuario tendrá un vencimiento.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         // Expiry row: its single parameter is 90 days.
         AV21SDTParametrosVencContrasena.gxTpr_Diasexpiracao = 90;
         AV16FuncParametros = AV21SDTParametrosVencContrasena.ToJSonString(false, true);
         /* Execute user subroutine: 'DOINSERT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         AV15FuncTipo = 5;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,(short)AV15FuncTipo);
         AV12FuncDesc = "Permite bloquear a un usuario después de algunos intentos no válidos de inicio de sesión.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         // Lock-out row: it stores a minimum of 3 attempts and a maximum of 5.
         AV20SDTParametrosBloquearUsuario.gxTpr_Tentativasmin = 3;
         AV20SDTParametrosBloquearUsuario.gxTpr_Tentativasmax = 5;
         AV16FuncParametros = AV20SDTParametrosBloquearUsuario.ToJSonString(false, true);
         /* Execute user subroutine: 'DOINSERT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Type 6 is not seeded; the sequence goes straight from 5 to 7.
         AV15FuncTipo = 7;
         AV22FuncNombre = gxdomaintipofuncionalidade.getDescription(context,(short)AV15FuncTipo);
         AV12FuncDesc = "Este proceso verifica los e-mails de los usuarios del sistema. Esto significa que si un usuario es creado con un e-mail inválido este usuario no podrá iniciar sesión en la aplicación.";
         AV14FuncEstado = "I";
         AV13FuncEntidade = 3;
         AV11FuncActivoTodos = "S";
         AV23SDTParametrosValidaUsuario.gxTpr_Limitediasliberacaousuario = 10;
         AV23SDTParametrosValidaUsuario.gxTpr_Limitediasconfirmacaousuario = 15;
         AV16FuncParametros = AV23SDTParametrosValidaUsuario.ToJSonString(false, true);
         /* Execute user subroutine: 'DOINSERT' */
         S111 ();
         if ( returnInSub )
         {
            cleanup();
            if (true) return;
         }
         // Commits every insert from the run in a single CommitDataStores call.
         cleanup();
      }

      /// <summary>
      /// Copies the current AV fields into the A fields, which are the values handed to the cursor.
      /// Setting n2038FuncParametros to false makes setParameters bind the JSON text instead of
      /// NULL.
      /// </summary>
      protected void S111( )
      {
         /* 'DOINSERT' Routine */
         A2017FuncTipo = AV15FuncTipo;
         A2039FuncNombre = AV22FuncNombre;
         A2018FuncDesc = AV12FuncDesc;
         A2019FuncEstado = AV14FuncEstado;
         A2020FuncEntidade = AV13FuncEntidade;
         A2021FuncActivoTodos = AV11FuncActivoTodos;
         A2038FuncParametros = AV16FuncParametros;
         n2038FuncParametros = false;
         try
         {
            /* Using cursor P019Z2 */
            pr_default.execute(0, new Object[] {A2017FuncTipo, A2039FuncNombre, A2018FuncDesc, A2019FuncEstado, A2020FuncEntidade, A2021FuncActivoTodos, n2038FuncParametros, A2038FuncParametros});
            pr_default.close(0);
            // The table is marked as updated in the smart cache before the status check, so this
            // happens even when the status is 1.
            dsDefault.SmartCacheProvider.SetUpdated("Funcionalidades");
            // A status of 1 sets only Gx_err and the GXM_noupdate message; the error outputs are
            // left unchanged.
            if ( (pr_default.getStatus(0) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = (string)(context.GetMessage( "GXM_noupdate", ""));
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
         }
         catch ( Exception e )
         {
            // Each exception overwrites both outputs, so only the last failure survives. For
            // example, the result is "[Funcionalidades.Inicializa] 101 - General exceptión [
            // exception text ]", where Str(101, 3, 0) gives "101".
            AV9ErrorCode = 101;
            AV10ErrorDsc = "General exceptión";
            AV8AuxErrorDsc = e.ToString();
            AV10ErrorDsc = "["+StringUtil.Trim( AV26Pgmname)+"] "+StringUtil.Str( (decimal)(AV9ErrorCode), 3, 0)+" - "+StringUtil.Trim( AV10ErrorDsc)+" [ "+StringUtil.Trim( AV8AuxErrorDsc)+" ]";
         }
      }

      public override void cleanup( )
      {
         // The commit runs before the connections close, under the name
         // "funcionalidades.inicializa".
         context.CommitDataStores("funcionalidades.inicializa",pr_default);
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections() ;
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Every call creates fresh SDTs, so values from an earlier run do not carry over into the
      /// JSON.
      /// </summary>
      public override void initialize( )
      {
         AV22FuncNombre = "";
         AV12FuncDesc = "";
         AV14FuncEstado = "";
         AV11FuncActivoTodos = "";
         AV17SDTParametrosPOP3 = new SdtSDTParametrosPOP3(context);
         AV16FuncParametros = "";
         AV18SDTParametrosPoliticaSenha = new SdtSDTParametrosPoliticaSenha(context);
         AV19SDTParametrosHistorialContrasena = new SdtSDTParametrosHistorialContrasena(context);
         AV21SDTParametrosVencContrasena = new SdtSDTParametrosVencContrasena(context);
         AV20SDTParametrosBloquearUsuario = new SdtSDTParametrosBloquearUsuario(context);
         AV23SDTParametrosValidaUsuario = new SdtSDTParametrosValidaUsuario(context);
         A2039FuncNombre = "";
         A2018FuncDesc = "";
         A2019FuncEstado = "";
         A2021FuncActivoTodos = "";
         A2038FuncParametros = "";
         Gx_emsg = "";
         AV8AuxErrorDsc = "";
         AV26Pgmname = "";
         // The inner buffer array is empty because the INSERT cursor returns no rows.
         pr_default = new GeneXus.Data.NTier.DataStoreProvider(context, new inicializa__default(),
            new Object[][] {
                new Object[] {
               }
            }
         );
         // This name becomes the bracketed prefix of the error description.
         AV26Pgmname = "Funcionalidades.Inicializa";
         AV26Pgmname = "Funcionalidades.Inicializa";
         context.Gx_err = 0 ;
      }

      private short AV15FuncTipo ;
      private short AV13FuncEntidade ;
      private short A2017FuncTipo ;
      private short A2020FuncEntidade ;
      private short AV9ErrorCode ;
      private int GX_INS261 ;
      private string Gx_emsg ;
      private string AV26Pgmname ;
      private bool returnInSub ;
      private bool n2038FuncParametros ;
      private string AV16FuncParametros ;
      private string A2038FuncParametros ;
      private string AV10ErrorDsc ;
      private string AV22FuncNombre ;
      private string AV12FuncDesc ;
      private string AV14FuncEstado ;
      private string AV11FuncActivoTodos ;
      private string A2039FuncNombre ;
      private string A2018FuncDesc ;
      private string A2019FuncEstado ;
      private string A2021FuncActivoTodos ;
      private string AV8AuxErrorDsc ;
      private IGxDataStore dsDefault ;
      private short aP0_ErrorCode ;
      private string aP1_ErrorDsc ;
      private SdtSDTParametrosBloquearUsuario AV20SDTParametrosBloquearUsuario ;
      private SdtSDTParametrosHistorialContrasena AV19SDTParametrosHistorialContrasena ;
      private SdtSDTParametrosPoliticaSenha AV18SDTParametrosPoliticaSenha ;
      private SdtSDTParametrosPOP3 AV17SDTParametrosPOP3 ;
      private SdtSDTParametrosVencContrasena AV21SDTParametrosVencContrasena ;
      private SdtSDTParametrosValidaUsuario AV23SDTParametrosValidaUsuario ;
      private GeneXus.Data.NTier.IDataStoreProvider pr_default ;
   }

   public class inicializa__default : GeneXus.Data.NTier.DataStoreHelperBase, GeneXus.Data.NTier.IDataStoreHelper
   {
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         };
      }

      /// <summary>
      /// Static, so the definitions are built once and then shared by all instances.
      /// </summary>
      private static CursorDef[] def;
      private void cursorDefinitions( )
      {
         if ( def == null )
         {

            Object[] prmP019Z2;
            // The order here is the SQL parameter order. setParameters maps parms[0..5] to
            // parameters 1 to 6, uses parms[6] as the null flag and takes the seventh value from
            // parms[7].
            prmP019Z2 = new Object[] {
            new Object[] {"@FuncTipo",SqlDbType.SmallInt,3,0} ,
            new Object[] {"@FuncNombre",SqlDbType.VarChar,60,0} ,
            new Object[] {"@FuncDesc",SqlDbType.VarChar,300,0} ,
            new Object[] {"@FuncEstado",SqlDbType.VarChar,1,0} ,
            new Object[] {"@FuncEntidade",SqlDbType.SmallInt,2,0} ,
            new Object[] {"@FuncActivoTodos",SqlDbType.VarChar,1,0} ,
            new Object[] {"@FuncParametros",SqlDbType.VarChar,2097152,0}
            };
            def= new CursorDef[] {
                new CursorDef("P019Z2", "INSERT INTO [Funcionalidades]([FuncTipo], [FuncNombre], [FuncDesc], [FuncEstado], [FuncEntidade], [FuncActivoTodos], [FuncParametros]) VALUES(@FuncTipo, @FuncNombre, @FuncDesc, @FuncEstado, @FuncEntidade, @FuncActivoTodos, @FuncParametros)", GxErrorMask.GX_NOMASK, prmP019Z2)
            };
         }
      }

      /// <summary>
      /// Empty, because the only cursor is an INSERT, which has no result columns.
      /// </summary>
      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
      }

      public void setParameters( int cursor ,
                                 IFieldSetter stmt ,
                                 Object[] parms )
      {
         switch ( cursor )
         {
               case 0 :
                  stmt.SetParameter(1, (short)parms[0]);
                  stmt.SetParameter(2, (string)parms[1]);
                  stmt.SetParameter(3, (string)parms[2]);
                  stmt.SetParameter(4, (string)parms[3]);
                  stmt.SetParameter(5, (short)parms[4]);
                  stmt.SetParameter(6, (string)parms[5]);
                  // When the flag is true, parameter 7 is bound as SQL NULL. S111 always passes
                  // false, so the JSON text is bound.
                  if ( (bool)parms[6] )
                  {
                     stmt.setNull( 7 , SqlDbType.VarChar );
                  }
                  else
                  {
                     stmt.SetParameter(7, (string)parms[7]);
                  }
                  return;
         }
      }

   }

}
