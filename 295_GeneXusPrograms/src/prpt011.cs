/*
 * Turns a type code, passed in as a short, into a fixed position from 1 to 42, or 0 when the code
 * is not one of the 42 listed. Callers use execute to get an out parameter, executeUdp to get a
 * return value, or executeSubmit, which goes through SubmitImpl. All three write the input into
 * AV9CFEtipo and read the answer back from AV8OrdemXMLReporte. ExecutePrivate does the lookup as a
 * chain of exact comparisons and then calls cleanup itself, so every run ends by closing cursors.
 * Connections are closed too, but only for an instance that was built without a caller's context.
 * The lookup reads nothing but the input number, so the same code always gives the same position.
 */
using System;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Web.SessionState;
using System.Web.Security;
using System.Web;
using System.Web.UI.HtmlControls;
using System.Xml.Serialization;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Configuration;
using GeneXus.Utils;
using GeneXus.Application;
using GeneXus.Controller;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Handlers.Validation;
using GeneXus.Handlers.ErrorHandling;
using GeneXus.Procedure;
using GeneXus.WebControls;
using GeneXus.Encryption;
using GeneXus.UI;
using GeneXus.Metadata;
using GeneXus.XML;
using System.Web.Services;
using GeneXus.Programs;
namespace GeneXus.Programs {
   /// <summary>
   /// One instance carries one call's input and output in its fields, so each call overwrites the
   /// values left by the previous call on that instance. The lookup keeps no other state between
   /// calls.
   /// </summary>
   public class prpt011 : GXProcedure
   {
      /// <summary>
      /// The standalone constructor makes its own context and loads the data stores, so IsMain is
      /// true. In that case cleanup also closes the connections.
      /// </summary>
      public prpt011( )
      {
         /* Constructor for standalone page */
         context = new GxContext( );
         // The new context gets its data stores here because this instance created it. The
         // constructor that takes a context skips this step and uses the context exactly as it is
         // given.
         DataStoreUtil.LoadDataStores( context);
         // Cleanup tests IsMain to decide whether to close connections, so it must match who
         // created the context. It is true here because the context was made in this constructor.
         IsMain = true ;
         // Only the standalone constructor sets a default theme. An instance built around a
         // caller's context does not set a theme on it.
         context.SetDefaultTheme("Blank", false);
      }

      /// <summary>
      /// When a caller passes its context in, IsMain is false. The caller's connections then stay
      /// open after cleanup.
      /// </summary>
      public prpt011( IGxContext context )
      {
         // The caller's context is stored as given, and no data stores are loaded for it. In the
         // shown code this context is touched again only by cleanup, and only when IsMain is true.
         this.context = context;
         // This flag must stay false for a borrowed context. Setting it true would make every
         // lookup close the connections of the procedure that called it.
         IsMain = false;
      }

      /// <summary>
      /// This returns the position of a receipt type in the daily report XML. The result is written
      /// to the out parameter only after ExecutePrivate has run.
      /// </summary>
      public void execute( short aP0_CFEtipo ,
                           out short aP1_OrdemXMLReporte )
      {
         // The input is kept in a field because ExecutePrivate takes no parameters and reads the
         // type only from AV9CFEtipo.
         this.AV9CFEtipo = aP0_CFEtipo;
         // Resetting the output before the run means a reused instance never reports the position
         // from an earlier call on that instance.
         this.AV8OrdemXMLReporte = 0 ;
         // initialize is empty, so this call changes no state. Because it comes before
         // ExecutePrivate, any setup placed in initialize would run before the lookup.
         initialize();
         // ExecutePrivate runs the lookup and then cleanup. By the time control returns here,
         // cursors are closed, and for a standalone instance the connections are closed too.
         ExecutePrivate();
         // The out parameter is copied from the field after the run. For example, input 202 leaves
         // AV8OrdemXMLReporte at 5, so the caller receives 5.
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
      }

      /// <summary>
      /// This returns the position directly, for use inside expressions. It runs the same path as
      /// execute.
      /// </summary>
      public short executeUdp( short aP0_CFEtipo )
      {
         // The out target is the aP1_OrdemXMLReporte field rather than a local, so the result is
         // also kept on the instance. After this call that field and AV8OrdemXMLReporte hold the
         // same number.
         execute(aP0_CFEtipo, out aP1_OrdemXMLReporte);
         // Returning AV8OrdemXMLReporte gives the same number that execute wrote to its out
         // parameter. For example, 143 returns 21, and an unlisted code such as 100 returns 0.
         return AV8OrdemXMLReporte ;
      }

      /// <summary>
      /// The out value is read back once SubmitImpl returns. It holds whatever AV8OrdemXMLReporte
      /// contains at that moment.
      /// </summary>
      public void executeSubmit( short aP0_CFEtipo ,
                                 out short aP1_OrdemXMLReporte )
      {
         // This is the same input handoff as in execute, since the lookup reads the type only from
         // this field.
         this.AV9CFEtipo = aP0_CFEtipo;
         // As in execute, the output starts at 0 before the run, so a leftover value from an
         // earlier call is not passed back.
         this.AV8OrdemXMLReporte = 0 ;
         // Unlike execute, this path does not call initialize directly. It hands control to
         // SubmitImpl from the GXProcedure base.
         SubmitImpl();
         aP1_OrdemXMLReporte=this.AV8OrdemXMLReporte;
      }

      /// <summary>
      /// Up to position 30 the chain works in groups of six. For each tens digit, the 1xx codes
      /// ending in 1, 2 and 3 come first, followed by the 2xx codes with the same endings, in
      /// consecutive positions. The tens digits come in the order 0, 3, 1, 4, 2, which fills
      /// positions 1 to 6, 7 to 12, 13 to 18, 19 to 24 and 25 to 30. The remaining twelve codes
      /// fill 31 to 42.
      /// </summary>
      protected override void ExecutePrivate( )
      {
         // The result starts at zero and only a listed type overwrites it. Any other type,
         // including a negative or unlisted value, returns 0, so callers must treat 0 as "no
         // position in the report XML".
         AV8OrdemXMLReporte = 0;
         // Each type maps to a fixed position from 1 to 42, and no two types share one. For
         // example, 101, 102 and 103 map to 1, 2 and 3, while 201, 202 and 203 map to 4, 5 and 6.
         // The nesting order does not change the result, because every test is an exact match on a
         // distinct value.
         if ( (AV9CFEtipo==101) )
         {
            // Position 1 is the lowest slot. No code maps to 0, which is what lets 0 stand for no
            // match.
            AV8OrdemXMLReporte = 1;
         }
         else
         {
            if ( (AV9CFEtipo==102) )
            {
               AV8OrdemXMLReporte = 2;
            }
            else
            {
               if ( (AV9CFEtipo==103) )
               {
                  AV8OrdemXMLReporte = 3;
               }
               else
               {
                  // This is the first 2xx code. The 200 series reuses the 1xx endings, so 201
                  // lands at 4, three past 101.
                  if ( (AV9CFEtipo==201) )
                  {
                     AV8OrdemXMLReporte = 4;
                  }
                  else
                  {
                     if ( (AV9CFEtipo==202) )
                     {
                        AV8OrdemXMLReporte = 5;
                     }
                     else
                     {
                        if ( (AV9CFEtipo==203) )
                        {
                           AV8OrdemXMLReporte = 6;
                        }
                        else
                        {
                           // The second group of six starts here with tens digit 3. Codes 131 to
                           // 133 give 7 to 9, and 231 to 233 give 10 to 12.
                           if ( (AV9CFEtipo==131) )
                           {
                              AV8OrdemXMLReporte = 7;
                           }
                           else
                           {
                              if ( (AV9CFEtipo==132) )
                              {
                                 AV8OrdemXMLReporte = 8;
                              }
                              else
                              {
                                 if ( (AV9CFEtipo==133) )
                                 {
                                    AV8OrdemXMLReporte = 9;
                                 }
                                 else
                                 {
                                    // 231 gives 10, which is 131's 7 plus 3. Every 1xx code and
                                    // its 2xx partner are three positions apart up to position 30.
                                    if ( (AV9CFEtipo==231) )
                                    {
                                       AV8OrdemXMLReporte = 10;
                                    }
                                    else
                                    {
                                       if ( (AV9CFEtipo==232) )
                                       {
                                          AV8OrdemXMLReporte = 11;
                                       }
                                       else
                                       {
                                          if ( (AV9CFEtipo==233) )
                                          {
                                             AV8OrdemXMLReporte = 12;
                                          }
                                          else
                                          {
                                             // Tens digit 1 comes third, after 0 and 3, so 111
                                             // takes 13 rather than following straight on from
                                             // 103.
                                             if ( (AV9CFEtipo==111) )
                                             {
                                                AV8OrdemXMLReporte = 13;
                                             }
                                             else
                                             {
                                                if ( (AV9CFEtipo==112) )
                                                {
                                                   AV8OrdemXMLReporte = 14;
                                                }
                                                else
                                                {
                                                   if ( (AV9CFEtipo==113) )
                                                   {
                                                      AV8OrdemXMLReporte = 15;
                                                   }
                                                   else
                                                   {
                                                      // 211 gives 16, which is 111's 13 plus the pair
                                                      // offset of 3.
                                                      if ( (AV9CFEtipo==211) )
                                                      {
                                                         AV8OrdemXMLReporte = 16;
                                                      }
                                                      else
                                                      {
                                                         if ( (AV9CFEtipo==212) )
                                                         {
                                                            AV8OrdemXMLReporte = 17;
                                                         }
                                                         else
                                                         {
                                                            if ( (AV9CFEtipo==213) )
                                                            {
                                                               AV8OrdemXMLReporte = 18;
                                                            }
                                                            else
                                                            {
                                                               // This is the group for tens digit 4. Codes 141 to
                                                               // 143 give 19 to 21, and 241 to 243 give 22 to 24.
                                                               if ( (AV9CFEtipo==141) )
                                                               {
                                                                  AV8OrdemXMLReporte = 19;
                                                               }
                                                               else
                                                               {
                                                                  if ( (AV9CFEtipo==142) )
                                                                  {
                                                                     AV8OrdemXMLReporte = 20;
                                                                  }
                                                                  else
                                                                  {
                                                                     if ( (AV9CFEtipo==143) )
                                                                     {
                                                                        AV8OrdemXMLReporte = 21;
                                                                     }
                                                                     else
                                                                     {
                                                                        // 241 gives 22, which is 141's 19 plus 3.
                                                                        if ( (AV9CFEtipo==241) )
                                                                        {
                                                                           AV8OrdemXMLReporte = 22;
                                                                        }
                                                                        else
                                                                        {
                                                                           if ( (AV9CFEtipo==242) )
                                                                           {
                                                                              AV8OrdemXMLReporte = 23;
                                                                           }
                                                                           else
                                                                           {
                                                                              if ( (AV9CFEtipo==243) )
                                                                              {
                                                                                 AV8OrdemXMLReporte = 24;
                                                                              }
                                                                              else
                                                                              {
                                                                                 // Tens digit 2 is the last group of six. Codes 121
                                                                                 // to 123 give 25 to 27, and 221 to 223 give 28 to
                                                                                 // 30, the last positions that follow the
                                                                                 // six-per-group pattern.
                                                                                 if ( (AV9CFEtipo==121) )
                                                                                 {
                                                                                    AV8OrdemXMLReporte = 25;
                                                                                 }
                                                                                 else
                                                                                 {
                                                                                    if ( (AV9CFEtipo==122) )
                                                                                    {
                                                                                       AV8OrdemXMLReporte = 26;
                                                                                    }
                                                                                    else
                                                                                    {
                                                                                       if ( (AV9CFEtipo==123) )
                                                                                       {
                                                                                          AV8OrdemXMLReporte = 27;
                                                                                       }
                                                                                       else
                                                                                       {
                                                                                          // 221 gives 28, which is 121's 25 plus 3, keeping
                                                                                          // the same pair offset.
                                                                                          if ( (AV9CFEtipo==221) )
                                                                                          {
                                                                                             AV8OrdemXMLReporte = 28;
                                                                                          }
                                                                                          else
                                                                                          {
                                                                                             if ( (AV9CFEtipo==222) )
                                                                                             {
                                                                                                AV8OrdemXMLReporte = 29;
                                                                                             }
                                                                                             else
                                                                                             {
                                                                                                if ( (AV9CFEtipo==223) )
                                                                                                {
                                                                                                   AV8OrdemXMLReporte = 30;
                                                                                                }
                                                                                                else
                                                                                                {
                                                                                                   // The 18x and 28x types alternate with the 124/224
                                                                                                   // pair. The order is 181 to 31, 281 to 32, 124 to
                                                                                                   // 33, 224 to 34, 182 to 35 and 282 to 36, so
                                                                                                   // positions are not grouped by the leading digit
                                                                                                   // here.
                                                                                                   if ( (AV9CFEtipo==181) )
                                                                                                   {
                                                                                                      // After position 30 the six-per-group rule ends. 181
                                                                                                      // takes 31 and its partner 281 takes 32 right after
                                                                                                      // it, an offset of 1 instead of 3.
                                                                                                      AV8OrdemXMLReporte = 31;
                                                                                                   }
                                                                                                   else
                                                                                                   {
                                                                                                      if ( (AV9CFEtipo==281) )
                                                                                                      {
                                                                                                         AV8OrdemXMLReporte = 32;
                                                                                                      }
                                                                                                      else
                                                                                                      {
                                                                                                         // 124 and 224 are the only listed codes ending in 4.
                                                                                                         // A code such as 104 or 144 matches nothing and
                                                                                                         // returns 0.
                                                                                                         if ( (AV9CFEtipo==124) )
                                                                                                         {
                                                                                                            AV8OrdemXMLReporte = 33;
                                                                                                         }
                                                                                                         else
                                                                                                         {
                                                                                                            if ( (AV9CFEtipo==224) )
                                                                                                            {
                                                                                                               AV8OrdemXMLReporte = 34;
                                                                                                            }
                                                                                                            else
                                                                                                            {
                                                                                                               // 182 and 282 are listed, but 183 and 283 are not,
                                                                                                               // so a third code in this series returns 0.
                                                                                                               if ( (AV9CFEtipo==182) )
                                                                                                               {
                                                                                                                  AV8OrdemXMLReporte = 35;
                                                                                                               }
                                                                                                               else
                                                                                                               {
                                                                                                                  if ( (AV9CFEtipo==282) )
                                                                                                                  {
                                                                                                                     AV8OrdemXMLReporte = 36;
                                                                                                                  }
                                                                                                                  else
                                                                                                                  {
                                                                                                                     // 151 continues straight on from 36, the last
                                                                                                                     // position used by the 18x, 28x, 124 and 224 codes.
                                                                                                                     if ( (AV9CFEtipo==151) )
                                                                                                                     {
                                                                                                                        AV8OrdemXMLReporte = 37;
                                                                                                                     }
                                                                                                                     else
                                                                                                                     {
                                                                                                                        // 251 opens its run at 40, three past 151's 37, so
                                                                                                                        // the pair offset of 3 applies again for this last
                                                                                                                        // set.
                                                                                                                        if ( (AV9CFEtipo==251) )
                                                                                                                        {
                                                                                                                           // The 15x and 25x types interleave in the checks but
                                                                                                                           // not in the result. Types 151, 152 and 153 take
                                                                                                                           // positions 37, 38 and 39, and 251, 252 and 253 take
                                                                                                                           // 40, 41 and 42. Keep that split if the chain is
                                                                                                                           // reordered.
                                                                                                                           AV8OrdemXMLReporte = 40;
                                                                                                                        }
                                                                                                                        else
                                                                                                                        {
                                                                                                                           // 152 is tested after 251 but still gets 38, right
                                                                                                                           // after 151's 37.
                                                                                                                           if ( (AV9CFEtipo==152) )
                                                                                                                           {
                                                                                                                              AV8OrdemXMLReporte = 38;
                                                                                                                           }
                                                                                                                           else
                                                                                                                           {
                                                                                                                              if ( (AV9CFEtipo==252) )
                                                                                                                              {
                                                                                                                                 AV8OrdemXMLReporte = 41;
                                                                                                                              }
                                                                                                                              else
                                                                                                                              {
                                                                                                                                 // 153 gives 39, the last 15x position. The 25x run
                                                                                                                                 // then ends with 253 at 42.
                                                                                                                                 if ( (AV9CFEtipo==153) )
                                                                                                                                 {
                                                                                                                                    AV8OrdemXMLReporte = 39;
                                                                                                                                 }
                                                                                                                                 else
                                                                                                                                 {
                                                                                                                                    // This is the final comparison. With it, positions 1
                                                                                                                                    // to 42 are each used exactly once, with no gaps, so
                                                                                                                                    // 42 is the largest value the lookup can return.
                                                                                                                                    if ( (AV9CFEtipo==253) )
                                                                                                                                    {
                                                                                                                                       AV8OrdemXMLReporte = 42;
                                                                                                                                    }
                                                                                                                                 }
                                                                                                                              }
                                                                                                                           }
                                                                                                                        }
                                                                                                                     }
                                                                                                                  }
                                                                                                               }
                                                                                                            }
                                                                                                         }
                                                                                                      }
                                                                                                   }
                                                                                                }
                                                                                             }
                                                                                          }
                                                                                       }
                                                                                    }
                                                                                 }
                                                                              }
                                                                           }
                                                                        }
                                                                     }
                                                                  }
                                                               }
                                                            }
                                                         }
                                                      }
                                                   }
                                                }
                                             }
                                          }
                                       }
                                    }
                                 }
                              }
                           }
                        }
                     }
                  }
               }
            }
         }
         // cleanup runs inside ExecutePrivate after the result is set, so the result field is
         // already final before cursors close. Callers of execute do not call cleanup themselves.
         cleanup();
      }

      /// <summary>
      /// Cursors are closed on every exit. Connections are closed only when this procedure owns its
      /// context, meaning it was built with the no-argument constructor. A context passed in by a
      /// caller is left open for the caller.
      /// </summary>
      public override void cleanup( )
      {
         this.CloseCursors();
         // In the shown code IsMain is set only by the constructors, so this choice is fixed for
         // the life of the instance.
         if ( IsMain )
         {
            // Only a standalone instance reaches this line, because only the no-argument
            // constructor sets IsMain to true.
            context.CloseConnections();
         }
         // ExitApp runs for both kinds of instance, after the connection step, so it is the last
         // thing cleanup does.
         ExitApp();
      }

      /// <summary>
      /// execute calls this before every lookup. All per-call state is set directly in execute, so
      /// nothing needs resetting here.
      /// </summary>
      public override void initialize( )
      {
      }

      /// <summary>
      /// This holds the input type code. execute and executeSubmit set it, and ExecutePrivate reads
      /// it.
      /// </summary>
      private short AV9CFEtipo ;
      /// <summary>
      /// This holds the output position, either 0 or a value from 1 to 42. Every entry point reads
      /// the result back from this field after the run.
      /// </summary>
      private short AV8OrdemXMLReporte ;
      /// <summary>
      /// This receives executeUdp's out argument, so after that call it holds the same value as
      /// AV8OrdemXMLReporte.
      /// </summary>
      private short aP1_OrdemXMLReporte ;
   }
}
