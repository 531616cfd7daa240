/*
 * Reads every row of TNUC023, ordered by description, into the Paises list of a new
 * SdtSDTDIG038Saida. execute creates the output, initialize binds one-element buffers to the
 * pdig038__default cursor, and executePrivate copies each fetched code and description into a
 * fresh item. An exception stops the loop and sets MsgCod to 101, with the exception's text in
 * MsgDsc; any items already added are kept.
 */
using System;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs{
   /// <summary>
   /// The countries offered to a receiver (evdevio's grid of SDTDIG038Saida.Paises, renvivel031's country
   /// combos): every country of TNUC023, by description, as its sibling pdig036 reads one receiver. No part
   /// holds it; a failure is handed back in MsgCod/MsgDsc, which evdevio shows as "code - description".
   /// </summary>
   public class pdig038 : GXProcedure
   {
      /// <summary>
      /// The only constructor takes a caller's context, so IsMain is always false and connections
      /// are never closed here.
      /// </summary>
      public pdig038( IGxContext context )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void execute( SdtSDTDIG038Entrada aP0_SDTDIG038Entrada ,
                           out SdtSDTDIG038Saida aP1_SDTDIG038Saida )
      {
         this.AV8SDTDIG038Entrada = aP0_SDTDIG038Entrada;
         // A new output is created on each call, so with no rows Paises is simply empty.
         this.AV9SDTDIG038Saida = new SdtSDTDIG038Saida(context) ;
         initialize();
         executePrivate();
         aP1_SDTDIG038Saida=this.AV9SDTDIG038Saida;
      }

      void executePrivate( )
      {
         try
         {
            /* Using cursor P00EV2 */
            pr_default.execute(0);
            // Status 101 ends the loop. Each readNext overwrites index 0 of the two buffer arrays
            // with the next row.
            while ( (pr_default.getStatus(0) != 101) )
            {
               // A fresh item is made per row, so each Add gets its own object.
               AV10Pais = new SdtSDTDIG038Saida_Pais(context);
               AV10Pais.gxTpr_Paiscodigo = P00EV2_A874PaisCodigo[0];
               AV10Pais.gxTpr_Paisdescricao = P00EV2_A875PaisDescricao[0];
               AV9SDTDIG038Saida.gxTpr_Paises.Add(AV10Pais, 0);
               pr_default.readNext(0);
            }
            pr_default.close(0);
         }
         catch ( Exception e )
         {
            // Only failures set MsgCod; on success it keeps whatever value the new
            // SdtSDTDIG038Saida started with.
            AV9SDTDIG038Saida.gxTpr_Msgcod = 101;
            AV9SDTDIG038Saida.gxTpr_Msgdsc = e.Message;
         }
         cleanup();
      }

      public override void cleanup( )
      {
         // The procedure only reads, so unlike the update procedures there is no commit before
         // closing.
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      protected void CloseOpenCursors( )
      {
      }

      public override void initialize( )
      {
         // One-element buffers. Their order in the provider list is the buf index that getResults
         // writes: 0 for the code, 1 for the description.
         P00EV2_A874PaisCodigo = new string[] {""} ;
         P00EV2_A875PaisDescricao = new string[] {""} ;
         pr_default = new DataStoreProvider(context, new pdig038__default(),
            new Object[][] {
                new Object[] {
               P00EV2_A874PaisCodigo, P00EV2_A875PaisDescricao
               }
            }
         );
         context.Gx_err = 0;
      }

      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      private string[] P00EV2_A874PaisCodigo ;
      private string[] P00EV2_A875PaisDescricao ;
      private SdtSDTDIG038Entrada AV8SDTDIG038Entrada ;
      private SdtSDTDIG038Saida AV9SDTDIG038Saida ;
      private SdtSDTDIG038Saida_Pais AV10Pais ;
   }

   public class pdig038__default : DataStoreHelperBase, IDataStoreHelper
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
           Object[] prmP00EV2;
           prmP00EV2 = new Object[] {
           };
           // The query takes no parameters, and the NOLOCK hint reads TNUC023 without taking
           // shared locks.
           def= new CursorDef[] {
               new CursorDef("P00EV2", "SELECT [PaisCodigo], [PaisDescricao] FROM [TNUC023] WITH (NOLOCK) ORDER BY [PaisDescricao] ",false, GxErrorMask.GX_NOMASK, false, this,prmP00EV2,100, GxCacheFrequency.OFF ,false,false )
            };
         }
      }

      public void getResults( int cursor ,
                              IFieldGetter rslt ,
                              Object[] buf )
      {
         switch ( cursor )
         {
               // Column 1 is read as a 2-character code and column 2 as a 100-character
               // description.
               case 0 :
                  ((string[]) buf[0])[0] = rslt.getString(1, 2);
                  ((string[]) buf[1])[0] = rslt.getString(2, 100);
                  return;
         }
      }

   }

}
