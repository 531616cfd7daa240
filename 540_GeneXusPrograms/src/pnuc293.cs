/*
 * Inserts a fixed list of 69 partner rows into TNUC035, each with the active flag "A", and links
 * each new partner to every row of TNUC036 through TNUC035Modelos. executePrivate loads one
 * partner's values into the AV fields and calls S111 for each partner in turn. S111 takes a new
 * sequence number from pnuc095, inserts the partner with cursor 0, then calls S121. S121 walks
 * cursor 1 over TNUC036 and inserts one link row per model with cursor 2. initialize must run
 * first, because it builds pr_default and the fetch buffers, and cleanup commits all of the
 * inserts at the end; pnuc293__default supplies the SQL, parameter binding and result mapping for
 * the three cursors.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Threading;
using com.genexus;
using GeneXus.Application;
using GeneXus.Cryptography;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Mail;
using GeneXus.Notifications;
using GeneXus.Resources;
using GeneXus.Reports;
using GeneXus.Programs;
using GeneXus.Procedure;
using GeneXus.Printer;
using GeneXus.Utils;
using GeneXus.Windows;
using GeneXus.Data.ADO;
namespace GeneXus.Programs {
   /// <summary>
   /// Procedure with no inputs or outputs: all of its state lives in private fields shared between
   /// executePrivate, S111 and S121, so the subroutines read what the caller stored just before
   /// each call.
   /// </summary>
   public class pnuc293 : GXWinProcedure
   {
      /// <summary>
      /// Standalone entry with a handle: creates and owns a fresh context, loads its data stores
      /// and takes the "Default" store that the cursors use; IsMain = true makes cleanup close the
      /// connections.
      /// </summary>
      public pnuc293( int hnd ,
                      ModelContext jContext )
         : base( hnd , jContext )
      {
         IsMain = true;
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         context.SetDefaultTheme("Blank");
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Parameterless entry, also used by executeSubmit for the background copy: same setup as the
      /// handle constructor, so the instance owns its own context and connections.
      /// </summary>
      public pnuc293( )
      {
         context = new GxContext(  );
         DataStoreUtil.LoadDataStores( context);
         dsDefault = context.GetDataStore("Default");
         IsMain = true;
         context.SetDefaultTheme("Blank");
      }

      /// <summary>
      /// Called from another program: reuses the caller's context and data store, and IsMain =
      /// false stops cleanup from closing connections that belong to the caller.
      /// </summary>
      public pnuc293( GeneXus.Application.IGxContext context )
         : base( -1 , null )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      /// <summary>
      /// Same as the context-only constructor, but also passes the handle and model context to the
      /// base class; the connections still belong to the caller.
      /// </summary>
      public pnuc293( GeneXus.Application.IGxContext context ,
                      int hnd ,
                      ModelContext jContext )
         : base( hnd , jContext )
      {
         this.context = context;
         IsMain = false;
         dsDefault = context.GetDataStore("Default");
      }

      public void release( )
      {
      }

      /// <summary>
      /// initialize must come before executePrivate, because it creates pr_default and the buffers
      /// that cursor 1 fills; without it the first insert in S111 has no provider.
      /// </summary>
      public void execute( )
      {
         initialize();
         executePrivate();
      }

      /// <summary>
      /// Runs the whole load on a thread-pool thread: a new instance gets the submit configuration
      /// of this context and is initialized here, and the queued callback then runs that instance's
      /// executePrivate, not this one's.
      /// </summary>
      public void executeSubmit( )
      {
         pnuc293 objpnuc293;
         objpnuc293 = new pnuc293();
         objpnuc293.context.SetSubmitInitialConfig(context);
         objpnuc293.initialize();
         // PropagateCulture wraps the callback so the worker thread runs with the caller's
         // culture, and the new object is passed as the callback's state.
         ThreadPool.QueueUserWorkItem( GXProcedure.PropagateCulture(new WaitCallback( executePrivateCatch )),objpnuc293);
      }

      /// <summary>
      /// stateInfo is the instance created in executeSubmit; any exception is written to the event
      /// log under "Design" and then thrown again on the worker thread.
      /// </summary>
      void executePrivateCatch( object stateInfo )
      {
         try
         {
            ((pnuc293)stateInfo).executePrivate();
         }
         catch ( Exception e )
         {
            GXUtil.SaveToEventLog( "Design", e);
            throw e;
         }
      }

      /// <summary>
      /// Each of the 69 blocks below sets the four AV fields for one partner and then calls S111,
      /// which reads them; the values must be assigned before the call because S111 takes no
      /// parameters.
      /// </summary>
      void executePrivate( )
      {
         AV10SocClaveSocio = "VFU63Qpmb+jRoFU2TzyMwg==";
         AV12SocRUC = "217034380016";
         AV13SocRazaoSocial = "Migrate Company";
         // An empty e-mail is still stored as an empty string and not as NULL, because S111 sets
         // the null indicator n1578SocEmail to false for every partner.
         AV11SocEmail = "";
         // Inserts this partner and its model links; a database error is recorded in Gx_err and
         // Gx_emsg but does not stop the run, so the next block still executes.
         S111 ();
         // If returnInSub is set, the run ends early through cleanup, which still commits the rows
         // inserted so far.
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "H+Dn346hyENmPdQYNk+9YQ==";
         AV12SocRUC = "214774180016";
         AV13SocRazaoSocial = "Partner 02";
         AV11SocEmail = "contact02@partner02.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "Z0Zk3HZokB+N2w28HkJdRw==";
         AV12SocRUC = "160296870013";
         AV13SocRazaoSocial = "Partner 03";
         AV11SocEmail = "contact03@partner03.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "0ag8depuVdf0eauiJ+vdWg==";
         AV12SocRUC = "215080990011";
         AV13SocRazaoSocial = "Partner 04";
         AV11SocEmail = "contact04@partner04.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "HvM8zWLYgJOOGjgAX5SyUA==";
         AV12SocRUC = "040382060015";
         AV13SocRazaoSocial = "Partner 05";
         AV11SocEmail = "contact05@partner05.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "6D2ZR1dFM7uUvuzxS7MMpg==";
         AV12SocRUC = "216291780015";
         AV13SocRazaoSocial = "Partner 06";
         AV11SocEmail = "contact06@partner06.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "8UBWrCMh331aYggO0n3c+w==";
         AV12SocRUC = "215506610013";
         AV13SocRazaoSocial = "Partner 07";
         AV11SocEmail = "contact07@partner07.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "lMy/iYQ+aDIiA7jxfFqPAg==";
         AV12SocRUC = "210386270015";
         AV13SocRazaoSocial = "Partner 08";
         AV11SocEmail = "contact08@partner08.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "oo6KtfTG7aUjs2ShZ7FDtg==";
         AV12SocRUC = "215292860014";
         AV13SocRazaoSocial = "Partner 09";
         AV11SocEmail = "contact09@partner09.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "dUZoqrJzoJdQkmolc92eqQ==";
         AV12SocRUC = "212633550015";
         AV13SocRazaoSocial = "Partner 10";
         AV11SocEmail = "contact10@partner10.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "sAK5HdPoCRNiB8ViYKQqbw==";
         AV12SocRUC = "216333070010";
         AV13SocRazaoSocial = "Partner 11";
         AV11SocEmail = "contact11@partner11.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "F4UjroyxtL24gCX3hZfrAA==";
         AV12SocRUC = "212113320015";
         AV13SocRazaoSocial = "Partner 12";
         AV11SocEmail = "contact12@partner12.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "sys7Of/Mij9WVbkz3XiYPQ==";
         AV12SocRUC = "215309000018";
         AV13SocRazaoSocial = "Partner 13";
         AV11SocEmail = "contact13@partner13.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "vKWlnf/oEtrfW+SrpRoUUw==";
         AV12SocRUC = "213626080015";
         AV13SocRazaoSocial = "Partner 14";
         AV11SocEmail = "contact14@partner14.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "tDbAo0YM89UDDlZKhHyA9Q==";
         AV12SocRUC = "211454120018";
         AV13SocRazaoSocial = "Partner 15";
         AV11SocEmail = "contact15@partner15.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "b9Qy4mJZrbClowJ52tYo0w==";
         AV12SocRUC = "160097380016";
         AV13SocRazaoSocial = "Partner 16";
         AV11SocEmail = "contact16@partner16.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "RDELLCk03xpfH7XrRyhJcA==";
         AV12SocRUC = "216311130010";
         AV13SocRazaoSocial = "Partner 17";
         AV11SocEmail = "contact17@partner17.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "cO/EtJH94DvJBfxdgepEpQ==";
         AV12SocRUC = "160202730018";
         AV13SocRazaoSocial = "Partner 18";
         AV11SocEmail = "contact18@partner18.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "UxMJu9uAsUTsyTWkMQFQZw==";
         AV12SocRUC = "216477750019";
         AV13SocRazaoSocial = "Partner 19";
         AV11SocEmail = "contact19@partner19.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "copj8skSOGv5opFO8Oh8Eg==";
         AV12SocRUC = "214005130010";
         AV13SocRazaoSocial = "Partner 20";
         AV11SocEmail = "contact20@partner20.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "WthTGkO1PH2o8hoW6QQUtA==";
         AV12SocRUC = "214354560010";
         AV13SocRazaoSocial = "Partner 21";
         AV11SocEmail = "contact21@partner21.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "ZskjOHXCV6+IgDRjtaWzqA==";
         AV12SocRUC = "160250170019";
         AV13SocRazaoSocial = "Partner 22";
         AV11SocEmail = "contact22@partner22.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "oNdNlxAnDogLVNQ75FUfVA==";
         AV12SocRUC = "217062340015";
         AV13SocRazaoSocial = "Partner 23";
         AV11SocEmail = "contact23@partner23.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "sE8ke+NL3REJtWL8gl6D8Q==";
         AV12SocRUC = "210001840010";
         AV13SocRazaoSocial = "Partner 24";
         AV11SocEmail = "contact24@partner24.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "NSrnB/LKkBTtijRbE/rPtw==";
         AV12SocRUC = "020366340012";
         AV13SocRazaoSocial = "Partner 25";
         AV11SocEmail = "contact25@partner25.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "iKts5VAbJd7Yy3Gwecs4yQ==";
         AV12SocRUC = "211423960014";
         AV13SocRazaoSocial = "Partner 26";
         AV11SocEmail = "contact26@partner26.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "A0emp+3d+c0lKp9nRDlYuQ==";
         AV12SocRUC = "210477710018";
         AV13SocRazaoSocial = "Partner 27";
         AV11SocEmail = "contact27@partner27.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "SUFOI05cGniXJ2I+q2LhOw==";
         AV12SocRUC = "212517970011";
         AV13SocRazaoSocial = "Partner 28";
         AV11SocEmail = "contact28@partner28.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "RUdYwvzP62niXHmI7cfPoA==";
         AV12SocRUC = "110312770018";
         AV13SocRazaoSocial = "Partner 29";
         AV11SocEmail = "contact29@partner29.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "mQVW7IV3LVOgi0Qz7ML8Vg==";
         AV12SocRUC = "212364760016";
         AV13SocRazaoSocial = "Partner 30";
         AV11SocEmail = "contact30@partner30.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "oc8BqWQmF2DODRH6H/qRRA==";
         AV12SocRUC = "170179180018";
         AV13SocRazaoSocial = "Partner 31";
         AV11SocEmail = "contact31@partner31.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "nWdBhIjGXYZK9g44rC0NOg==";
         AV12SocRUC = "170294150010";
         AV13SocRazaoSocial = "Partner 32";
         AV11SocEmail = "contact32@partner32.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "PDc1Szc/AmE/rTtlzv/jvw==";
         AV12SocRUC = "214092850017";
         AV13SocRazaoSocial = "Partner 33";
         AV11SocEmail = "contact33@partner33.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "wJMt06s2OiIVQmoZCBFhZQ==";
         AV12SocRUC = "217622080013";
         AV13SocRazaoSocial = "Partner 34";
         AV11SocEmail = "contact34@partner34.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "HjSf3bH7h6k+aXRl3dJ/Dw==";
         AV12SocRUC = "160153630019";
         AV13SocRazaoSocial = "Partner 35";
         AV11SocEmail = "contact35@partner35.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "GfvvJHNCUMWTPeo9rtdWXw==";
         AV12SocRUC = "070086680014";
         AV13SocRazaoSocial = "Partner 36";
         AV11SocEmail = "contact36@partner36.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "di9rGFjt71peNoW+xcDE+A==";
         AV12SocRUC = "216194760013";
         AV13SocRazaoSocial = "Partner 37";
         AV11SocEmail = "contact37@partner37.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "GtN85rrGuNg+r0RSxVP+IA==";
         AV12SocRUC = "213816700014";
         AV13SocRazaoSocial = "Partner 38";
         AV11SocEmail = "contact38@partner38.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "QYWIFNO2A+ApglPM2R6nlA==";
         AV12SocRUC = "213242880015";
         AV13SocRazaoSocial = "Partner 39";
         AV11SocEmail = "contact39@partner39.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "juhw4AIPE319VoLMfRrkGw==";
         AV12SocRUC = "211004020012";
         AV13SocRazaoSocial = "Partner 40";
         AV11SocEmail = "contact40@partner40.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "GBSnhOlhlAj5MhLQd6KOiw==";
         AV12SocRUC = "215957010010";
         AV13SocRazaoSocial = "Partner 41";
         AV11SocEmail = "contact41@partner41.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "Wi/p7lqXhyBQ5ppTYOOIjA==";
         AV12SocRUC = "180099980015";
         AV13SocRazaoSocial = "Partner 42";
         AV11SocEmail = "contact42@partner42.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "xaCOPDbebmIfB0QdF3reRw==";
         AV12SocRUC = "217148380015";
         AV13SocRazaoSocial = "Partner 43";
         AV11SocEmail = "contact43@partner43.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "h7nN9DWppi1RjclOJkvTNA==";
         AV12SocRUC = "214927490016";
         AV13SocRazaoSocial = "Partner 44";
         AV11SocEmail = "contact44@partner44.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "mZSZRmL6VdVwnjWKAsmKtA==";
         AV12SocRUC = "140110940011";
         AV13SocRazaoSocial = "Partner 45";
         AV11SocEmail = "contact45@partner45.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "JIFy0dORBh4JK7vnXcqjBA==";
         AV12SocRUC = "180250430015";
         AV13SocRazaoSocial = "Partner 46";
         AV11SocEmail = "contact42@partner42.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "jkNBaQRCVkegQZ/VLw17+A==";
         AV12SocRUC = "216453900010";
         AV13SocRazaoSocial = "Partner 47";
         AV11SocEmail = "";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "udk+tf1q/Qz054loqFmoJg==";
         AV12SocRUC = "212214570017";
         AV13SocRazaoSocial = "Partner 48";
         AV11SocEmail = "contact48@partner48.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "SGUbqOOF2WTcb2e7JNqwUA==";
         AV12SocRUC = "217800210015";
         AV13SocRazaoSocial = "Partner 49";
         AV11SocEmail = "contact03@partner03.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "9OIKld+ELhssYSxKJGrxcg==";
         AV12SocRUC = "217912120018";
         AV13SocRazaoSocial = "Partner 50";
         AV11SocEmail = "contact50@partner50.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "GRTmOo5AX/9pGUqg1c4AQQ==";
         AV12SocRUC = "216810640014";
         AV13SocRazaoSocial = "Partner 51";
         AV11SocEmail = "";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "J+FBYUvtm9jQn+nJ96Wy5A==";
         AV12SocRUC = "216489600017";
         AV13SocRazaoSocial = "Partner 52";
         AV11SocEmail = "contact52@partner52.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "XZQSbZtRh09ckZ5L2gvnRQ==";
         AV12SocRUC = "212086590010";
         AV13SocRazaoSocial = "Partner 53";
         AV11SocEmail = "contact53@partner53.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "LAHddWEFx2EDUE37281XZg==";
         AV12SocRUC = "216871670010";
         AV13SocRazaoSocial = "Partner 54";
         AV11SocEmail = "contact54@partner54.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "zENcfXCtS73mKKNrFSNdYA==";
         AV12SocRUC = "216751710015";
         AV13SocRazaoSocial = "Partner 55";
         AV11SocEmail = "contact55@partner55.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "JeniFM76x0eQ8bESlHpN5g==";
         AV12SocRUC = "212302220018";
         AV13SocRazaoSocial = "Partner 56";
         AV11SocEmail = "contact40@partner40.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "VMGCrKAYDhxaxZPSJJQO9A==";
         AV12SocRUC = "210001020013";
         AV13SocRazaoSocial = "Partner 57";
         AV11SocEmail = "";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "l6g5xmJXhxJIqeVg5RfUdg==";
         AV12SocRUC = "214370830019";
         AV13SocRazaoSocial = "Partner 58";
         AV11SocEmail = "contact58@partner58.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "w0oiPaSdbrBDHC2Vx2X3fQ==";
         AV12SocRUC = "217262700015";
         AV13SocRazaoSocial = "Partner 59";
         AV11SocEmail = "contact58@partner58.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "bl1yriPUB2eSyudWwv00Pg==";
         AV12SocRUC = "215255920017";
         AV13SocRazaoSocial = "Partner 60";
         AV11SocEmail = "contact58@partner58.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "7GH9SN4Lg6y7qLD7FDnNcQ==";
         AV12SocRUC = "216334150018";
         AV13SocRazaoSocial = "Partner 61";
         AV11SocEmail = "contact61@partner61.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "EtgnM+eejwNX+cYzmUY7nw==";
         AV12SocRUC = "216909010012";
         AV13SocRazaoSocial = "Partner 62";
         AV11SocEmail = "contact62@partner62.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "APpxzyJiLCq0sFjOY3Wh6w==";
         AV12SocRUC = "214378950013";
         AV13SocRazaoSocial = "Partner 63";
         AV11SocEmail = "contact63@partner63.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "UnmP0N1sun41izyEaUEZnA==";
         AV12SocRUC = "216245080014";
         AV13SocRazaoSocial = "Partner 64";
         AV11SocEmail = "contact64@partner64.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "dCBc27Td59Vs6F8cw58iSQ==";
         AV12SocRUC = "218101470016";
         AV13SocRazaoSocial = "PARTNER 29";
         AV11SocEmail = "contact65@partner65.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "YVtZFBBo1obw2ZnkAsRZFw==";
         AV12SocRUC = "217468830011";
         AV13SocRazaoSocial = "Partner 66";
         AV11SocEmail = "contact66@partner66.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "G1ToW8zeZOFXuG3AUlSwVw==";
         AV12SocRUC = "215373190019";
         AV13SocRazaoSocial = "Partner 67";
         AV11SocEmail = "";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         AV10SocClaveSocio = "E34g62a9yknxnUcWRqyPKw==";
         AV12SocRUC = "9001328671";
         AV13SocRazaoSocial = "Partner 68";
         AV11SocEmail = "contact68@partner68.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // The last partner; after its S111 call the run ends in cleanup, which commits every
         // insert made above in a single commit.
         AV10SocClaveSocio = "2ETmPpnWLQbest50cjh7pA==";
         AV12SocRUC = "82176983000186";
         AV13SocRazaoSocial = "Partner 69";
         AV11SocEmail = "contact69@partner69.example";
         S111 ();
         if ( returnInSub )
         {
            this.cleanup();
            return;
         }
         // Normal end of the run: commits and, for a main instance, closes the connections.
         this.cleanup();
      }

      /// <summary>
      /// Inserts one TNUC035 row from the current AV fields and then links it to the models. The
      /// sequence number is fetched first because the insert and the links in S121 both need it.
      /// </summary>
      protected void S111( )
      {
         // GXt_int1 is the out argument of pnuc095; its value comes back as the next number for
         // "TNUC035" and becomes AV8SocSequencial, which S121 reads as well.
         GXt_int1 = AV8SocSequencial;
         new pnuc095(context, remoteHandle, jContext).execute(  "TNUC035",  "", out  GXt_int1) ;
         AV8SocSequencial = GXt_int1;
         // The A fields are the column values bound by cursor 0; their order in the array below
         // must match the parameter positions used in setParameters case 0.
         A1574SocSequencial = AV8SocSequencial;
         A1575SocClaveSocio = AV10SocClaveSocio;
         A1576SocRUC = AV12SocRUC;
         A1577SocRazaoSocial = AV13SocRazaoSocial;
         A1578SocEmail = AV11SocEmail;
         // The null indicator is cleared unconditionally, so setParameters always binds SocEmail
         // as a string, even when it is "".
         n1578SocEmail = false;
         A1579SocAtivo = "A";
         // Array positions: 0 sequence, 1 key, 2 RUC, 3 name, 4 null flag for e-mail, 5 e-mail, 6
         // active flag; the flag sits before the value it governs.
         pr_default.execute(0, new Object[] {A1574SocSequencial, A1575SocClaveSocio, A1576SocRUC, A1577SocRazaoSocial, n1578SocEmail, A1578SocEmail, A1579SocAtivo});
         pr_default.close(0);
         // Marks TNUC035 as changed in the data store's smart cache so that later cached reads of
         // that table are not served from stale results.
         dsDefault.SmartCacheProvider.SetUpdated("TNUC035") ;
         // Status 1 from the insert sets Gx_err to 1 and loads the "GXM_noupdate" message; any
         // other status resets both, so only the last call's outcome remains visible.
         if ( (pr_default.getStatus(0) == 1) )
         {
            context.Gx_err = 1;
            Gx_emsg = context.GetMessage( "GXM_noupdate", "");
         }
         else
         {
            context.Gx_err = 0;
            Gx_emsg = "";
         }
         // Runs for every partner whatever the insert status, so link rows are attempted with the
         // sequence number taken above.
         S121 ();
      }

      /// <summary>
      /// Links partner AV8SocSequencial to every commercial model read from TNUC036, one insert per
      /// row, in ascending ModComSequencial order.
      /// </summary>
      protected void S121( )
      {
         // Opens cursor 1 over TNUC036 in ascending ModComSequencial order; each fetch writes into
         // the one-element P00SA3 buffers, and status 101 marks the end of the rows.
         pr_default.execute(1);
         while ( (pr_default.getStatus(1) != 101) )
         {
            // Copies the current row out of the fetch buffers; the next readNext overwrites index
            // 0, so the values must be taken before the loop moves on.
            A1571ModComSigla = P00SA3_A1571ModComSigla[0];
            A1568ModComSequencial = P00SA3_A1568ModComSequencial[0];
            AV14AuxModComSequencial = A1568ModComSequencial;
            // The row's ModComSequencial is saved in W1568 before the A field is reassigned for
            // the insert, and it is restored afterwards. Example: row value 7 gives AV14 = 7 and W
            // = 7, the link (AV8SocSequencial, 7) is inserted, and A1568 is set back to 7.
            W1568ModComSequencial = A1568ModComSequencial;
            A1574SocSequencial = AV8SocSequencial;
            A1568ModComSequencial = AV14AuxModComSequencial;
            // Inserts one link row; positions 0 and 1 map to parameters 1 and 2 in setParameters
            // case 2.
            pr_default.execute(2, new Object[] {A1574SocSequencial, A1568ModComSequencial});
            pr_default.close(2);
            // Marks TNUC035Modelos as changed in the smart cache after each link insert.
            dsDefault.SmartCacheProvider.SetUpdated("TNUC035Modelos") ;
            // Same status handling as for the partner insert: status 1 sets Gx_err to 1 with
            // "GXM_noupdate", other statuses reset it, and the loop continues either way.
            if ( (pr_default.getStatus(2) == 1) )
            {
               context.Gx_err = 1;
               Gx_emsg = context.GetMessage( "GXM_noupdate", "");
            }
            else
            {
               context.Gx_err = 0;
               Gx_emsg = "";
            }
            A1568ModComSequencial = W1568ModComSequencial;
            // Fetches the next model row into the same buffers; when none is left the status
            // becomes 101 and the loop ends.
            pr_default.readNext(1);
         }
         // Cursor 1 is closed here after the loop, so it is already closed by the time cleanup
         // runs.
         pr_default.close(1);
      }

      public override int getOutputType( )
      {
         // Tells the runtime which report output kind this procedure declares; the procedure
         // itself writes no report output.
         return GeneXus.Procedure.GxReportUtils.OUTPUT_RVIEWER_DLL  ;
      }

      public override void cleanup( )
      {
         // Commits all partner and link inserts of the run at once, under the program name
         // "PNUC293".
         context.CommitDataStores( "PNUC293");
         CloseOpenCursors();
         // Only an instance that created its own context closes the connections; an instance built
         // from a caller's context leaves them open for that caller.
         if ( IsMain )
         {
            context.CloseConnections();
         }
         exitApplication();
      }

      /// <summary>
      /// Nothing to do here, because S111 and S121 close each cursor right after using it.
      /// </summary>
      protected void CloseOpenCursors( )
      {
      }

      /// <summary>
      /// Resets the AV and A fields to empty values and builds pr_default, which binds the cursor
      /// helper to this context.
      /// </summary>
      public override void initialize( )
      {
         AV10SocClaveSocio = "";
         AV12SocRUC = "";
         AV13SocRazaoSocial = "";
         AV11SocEmail = "";
         A1575SocClaveSocio = "";
         A1576SocRUC = "";
         A1577SocRazaoSocial = "";
         A1578SocEmail = "";
         A1579SocAtivo = "";
         Gx_emsg = "";
         scmdbuf = "";
         // One-element arrays: getResults writes each fetched column into index 0, and S121 reads
         // index 0 after every fetch.
         P00SA3_A1571ModComSigla = new string[] {""} ;
         P00SA3_A1568ModComSequencial = new long[1] ;
         A1571ModComSigla = "";
         // The outer array is indexed by cursor number; only cursor 1 returns rows, so only its
         // entry lists buffers, in the same order as the SELECT columns.
         pr_default = new DataStoreProvider(context, new pnuc293__default(),
            new Object[][] {
                new Object[] {
               }
               , new Object[] {
               P00SA3_A1571ModComSigla, P00SA3_A1568ModComSequencial
               }
               , new Object[] {
               }
            }
         );
         // Starts the run with no recorded error.
         context.Gx_err = 0;
      }

      private int GX_INS202 ;
      private int GX_INS203 ;
      /// <summary>
      /// Sequence number of the partner being inserted, returned by pnuc095 and shared by S111 and
      /// S121.
      /// </summary>
      private long AV8SocSequencial ;
      private long GXt_int1 ;
      private long A1574SocSequencial ;
      private long A1568ModComSequencial ;
      /// <summary>
      /// Copy of the current model number used for the link insert; W1568ModComSequencial holds the
      /// value restored after that insert.
      /// </summary>
      private long AV14AuxModComSequencial ;
      private long W1568ModComSequencial ;
      private string Gx_emsg ;
      private string scmdbuf ;
      private string A1571ModComSigla ;
      private bool returnInSub ;
      /// <summary>
      /// Null indicator for SocEmail: true would bind NULL in setParameters, false binds the string
      /// in A1578SocEmail.
      /// </summary>
      private bool n1578SocEmail ;
      private string AV10SocClaveSocio ;
      private string AV12SocRUC ;
      private string AV13SocRazaoSocial ;
      private string AV11SocEmail ;
      private string A1575SocClaveSocio ;
      private string A1576SocRUC ;
      private string A1577SocRazaoSocial ;
      private string A1578SocEmail ;
      private string A1579SocAtivo ;
      private IGxDataStore dsDefault ;
      private IDataStoreProvider pr_default ;
      /// <summary>
      /// Fetch buffers for cursor 1, registered with pr_default in initialize and filled by
      /// getResults.
      /// </summary>
      private string[] P00SA3_A1571ModComSigla ;
      private long[] P00SA3_A1568ModComSequencial ;
   }

   /// <summary>
   /// Supplies the SQL and the binding logic for the three cursors; the indexes used here (0, 1, 2)
   /// are the cursor numbers passed to pr_default.execute, getStatus and close.
   /// </summary>
   public class pnuc293__default : DataStoreHelperBase, IDataStoreHelper
   {
      /// <summary>
      /// Array order defines the cursor numbers: index 0 is the partner insert, 1 the model select
      /// iterated row by row, and 2 the link insert.
      /// </summary>
      public ICursor[] getCursors( )
      {
         cursorDefinitions();
         return new Cursor[] {
          new UpdateCursor(def[0])
         ,new ForEachCursor(def[1])
         ,new UpdateCursor(def[2])
       };
    }

    /// <summary>
    /// Static, so the definitions are built on first use and then shared by every instance in the
    /// process.
    /// </summary>
    private static CursorDef[] def;
    private void cursorDefinitions( )
    {
       // Builds the parameter lists before the definitions, because the insert definitions take
       // prmP00SA2 and prmP00SA4 by reference.
       if ( def == null )
       {
          PrepareParameters0();
          def = new CursorDef[] {
          new CursorDef("P00SA2", "INSERT INTO [TNUC035]([SocSequencial], [SocClaveSocio], [SocRUC], [SocRazaoSocial], [SocEmail], [SocAtivo]) VALUES(@SocSequencial, @SocClaveSocio, @SocRUC, @SocRazaoSocial, @SocEmail, @SocAtivo)", GxErrorMask.GX_NOMASK,prmP00SA2)
         ,new CursorDef("P00SA3", "SELECT [ModComSigla], [ModComSequencial] FROM [TNUC036] WITH (NOLOCK) ORDER BY [ModComSequencial] ",true, GxErrorMask.GX_NOMASK, false, this,0,true )
         ,new CursorDef("P00SA4", "INSERT INTO [TNUC035Modelos]([SocSequencial], [ModComSequencial]) VALUES(@SocSequencial, @ModComSequencial)", GxErrorMask.GX_NOMASK,prmP00SA4)
       };
       }
    }

    /// <summary>
    /// Parameter lists for the two inserts; names and order must match the VALUES clauses in
    /// cursors 0 and 2.
    /// </summary>
    private static Object[] prmP00SA2;
    private static Object[] prmP00SA4;
    private static void PrepareParameters0( )
    {
          // Sizes of the bound values: VarChar 40 for the key, 20 for RUC (the values in this
          // program are 10 to 14 characters), 100 for the name and e-mail, and one Char for the
          // active flag; the sequence is sent as a Decimal with 10 digits and no scale.
          prmP00SA2 = new Object[] {
          new ParDef("@SocSequencial",SqlDbType.Decimal,10,0) ,
          new ParDef("@SocClaveSocio",SqlDbType.VarChar,40,0) ,
          new ParDef("@SocRUC",SqlDbType.VarChar,20,0) ,
          new ParDef("@SocRazaoSocial",SqlDbType.VarChar,100,0) ,
          new ParDef("@SocEmail",SqlDbType.VarChar,100,0) ,
          new ParDef("@SocAtivo",SqlDbType.Char,1,0)
          };
          // Both link columns are sent as Decimal(10,0) from long values.
          prmP00SA4 = new Object[] {
          new ParDef("@SocSequencial",SqlDbType.Decimal,10,0) ,
          new ParDef("@ModComSequencial",SqlDbType.Decimal,10,0)
          };
    }

    /// <summary>
    /// Maps a fetched row into the buffers registered in initialize; only cursor 1 returns rows, so
    /// no other cursor has a case.
    /// </summary>
    public void getResults( int cursor ,
                            IFieldGetter rslt ,
                            Object[] buf )
    {
       switch ( cursor )
       {
             // Column 1 is ModComSigla, read up to 40 characters, and column 2 is
             // ModComSequencial, matching the SELECT order.
             case 1 :
                ((string[]) buf[0])[0] = rslt.getString(1, 40);
                ((long[]) buf[1])[0] = rslt.getLong(2);
                return;
       }
    }

    /// <summary>
    /// Binds the object array passed to pr_default.execute onto the SQL parameters by position, per
    /// cursor.
    /// </summary>
    public void setParameters( int cursor ,
                               IFieldSetter stmt ,
                               Object[] parms )
    {
       switch ( cursor )
       {
             // Array positions and parameter numbers agree up to 4; from there parms[4] is only
             // the null flag, parameter 5 takes parms[5], and parameter 6 takes parms[6].
             case 0 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (string)parms[1]);
                stmt.SetParameter(3, (string)parms[2]);
                stmt.SetParameter(4, (string)parms[3]);
                // When the flag is true SocEmail is bound as a VarChar NULL; S111 always passes
                // false, so the e-mail string is bound.
                if ( (bool)parms[4] )
                {
                   stmt.setNull( 5 , SqlDbType.VarChar );
                }
                else
                {
                   stmt.SetParameter(5, (string)parms[5]);
                }
                stmt.SetParameter(6, (string)parms[6]);
                return;
             // Link insert: the partner sequence number first, then the model number, in the
             // column order of the INSERT.
             case 2 :
                stmt.SetParameter(1, (long)parms[0]);
                stmt.SetParameter(2, (long)parms[1]);
                return;
       }
    }

 }

}
