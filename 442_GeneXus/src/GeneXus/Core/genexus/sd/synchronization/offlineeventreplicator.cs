/*
 * Replays a batch of pending offline synchronization events against business components and
 * returns one result entry per processed event. execute stores the inputs and calls initialize,
 * and then ExecutePrivate does the work. ExecutePrivate reads three configuration properties that
 * name hook procedures, each with a default name, and calls the "before" hook, which may replace
 * the event list, a copy of the sync info and the result list. It then walks every event whose
 * status is 1 and runs the DOACTIONS routine on it before calling the "after" hook. The routines
 * share state through instance fields, and one args array is rebuilt for each dynamic hook call.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data.NTier;
namespace GeneXus.Core.genexus.sd.synchronization {
   public class offlineeventreplicator : GeneXus.Procedure.GXProcedure {
      /// <summary>
      /// Builds its own context and loads the data stores. IsMain is set to true so that cleanup
      /// also closes the connections this instance opened.
      /// </summary>
      public offlineeventreplicator( )
      {
         context = new GeneXus.Application.GxContext( );
         DataStoreUtil.LoadDataStores( context);
	 IsMain = true;
         context.SetDefaultTheme("GeneXusCoreDS", true);
      }
      /// <summary>
      /// Runs inside the caller's context. IsMain is false, so cleanup leaves the caller's
      /// connections open.
      /// </summary>
      public offlineeventreplicator( IGxContext context )
      {
         this.context = context;	
         IsMain = false;
      }
      /// <summary>
      /// initialize must run before ExecutePrivate because it allocates the working objects that
      /// the loop and the subroutines write into. The out value is read after ExecutePrivate
      /// returns, so it is whatever result list the hooks left in AV15EventResults.
      /// </summary>
      public void execute( GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> aP0_GxPendingEvents ,
                           SdtSynchronizationInfo aP1_GxSyncroInfo ,
                           out GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> aP2_EventResults )
      {
         this.GxPendingEvents = aP0_GxPendingEvents;
         this.GxSyncroInfo = aP1_GxSyncroInfo;
         this.AV15EventResults = new GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>( context, "SynchronizationEventResultListItem", "GeneXus") ;
         initialize();
         ExecutePrivate();
         aP2_EventResults=this.AV15EventResults;
      }

      /// <summary>
      /// Routes the out value into the aP2_EventResults field and returns AV15EventResults, which
      /// execute has just assigned to that same field.
      /// </summary>
      public GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> executeUdp( GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> aP0_GxPendingEvents ,
                                                                                                                SdtSynchronizationInfo aP1_GxSyncroInfo )
      {
         execute(aP0_GxPendingEvents, aP1_GxSyncroInfo, out aP2_EventResults);
         return AV15EventResults ;
      }

      /// <summary>
      /// Takes the same inputs as execute but calls SubmitImpl. The out parameter is assigned from
      /// AV15EventResults as soon as SubmitImpl returns.
      /// </summary>
      public void executeSubmit( GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> aP0_GxPendingEvents ,
                                 SdtSynchronizationInfo aP1_GxSyncroInfo ,
                                 out GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> aP2_EventResults )
      {
         this.GxPendingEvents = aP0_GxPendingEvents;
         this.GxSyncroInfo = aP1_GxSyncroInfo;
         this.AV15EventResults = new GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>( context, "SynchronizationEventResultListItem", "GeneXus") ;
         SubmitImpl();
         aP2_EventResults=this.AV15EventResults;
      }

      protected override void ExecutePrivate( )
      {
         // Continue starts as true on every run. Only the failure hook, through its written-back
         // args, can turn it false and stop the event loop.
         AV11Continue = true;
         // These default hook names stay in effect for any property that the configuration does
         // not contain.
         GxBeforeEventReplicator = "GxBeforeEventReplicator";
         GxOnPendingEventFailed = "GxOnPendingEventFailed";
         GxAfterEventReplicator = "GxAfterEventReplicator";
         AV31BeforeReplicationProperty = "OFFLINE_EVENT_BEFORE_REPLICATION";
         AV32ReplicationErrorProperty = "OFFLINE_EVENT_REPLICATION_ERROR";
         AV30AfterReplicationProperty = "OFFLINE_EVENT_AFTER_REPLICATION";
         // The same pattern repeats for all three properties. If the property is present, its
         // value replaces the default and is logged at info level. If it is missing, a warning
         // records the property name and the default that will be used.
         if ( new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).hasvalue(AV31BeforeReplicationProperty) )
         {
            GxBeforeEventReplicator = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(AV31BeforeReplicationProperty);
            new GeneXus.Core.genexus.common.SdtLog(context).info( "GxBeforeEventReplicator object:"+GxBeforeEventReplicator) ;
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog(context).warning( StringUtil.Format( "%1 not found in app config file. Using default object:%2", AV31BeforeReplicationProperty, GxBeforeEventReplicator, "", "", "", "", "", "", "")) ;
         }
         if ( new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).hasvalue(AV32ReplicationErrorProperty) )
         {
            GxOnPendingEventFailed = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(AV32ReplicationErrorProperty);
            new GeneXus.Core.genexus.common.SdtLog(context).info( "GxOnPendingEventFailed object:"+GxOnPendingEventFailed) ;
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog(context).warning( StringUtil.Format( "%1 not found in app config file. Using default object:%2", AV32ReplicationErrorProperty, GxOnPendingEventFailed, "", "", "", "", "", "", "")) ;
         }
         if ( new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).hasvalue(AV30AfterReplicationProperty) )
         {
            GxAfterEventReplicator = new GeneXus.Core.genexus.common.configuration.SdtConfigurationManager(context).getvalue(AV30AfterReplicationProperty);
            new GeneXus.Core.genexus.common.SdtLog(context).info( "GxAfterEventReplicator object:"+GxAfterEventReplicator) ;
         }
         else
         {
            new GeneXus.Core.genexus.common.SdtLog(context).warning( StringUtil.Format( "%1 not found in app config file. Using default object:%2", AV30AfterReplicationProperty, GxAfterEventReplicator, "", "", "", "", "", "", "")) ;
         }
         // The before hook gets a clone of the sync info. Anything it writes back lands only in
         // GxSyncroInfoCopy, while the failure and after hooks receive the original GxSyncroInfo.
         GxSyncroInfoCopy = (SdtSynchronizationInfo)(GxSyncroInfo.Clone());
         try
         {
            // WebExecute loads the named class from the GeneXus.Core namespace using the
            // lowercased, trimmed name, builds it with the context and calls its execute method
            // with args. Output values come back through the array, which is why the array is read
            // back only when it still holds the expected three entries.
            args = new Object[] {
               GxPendingEvents,
               GxSyncroInfoCopy,
               AV15EventResults} ;
            GeneXus.Metadata.ClassLoader.WebExecute( GxBeforeEventReplicator, "GeneXus.Core", GxBeforeEventReplicator.ToLower().Trim() , new Object[] {context}, "execute", args) ;
            if ( ( args != null ) && ( args.Length == 3 ) )
            {
               GxPendingEvents = (GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem>)(args[0]);
               GxSyncroInfoCopy = (SdtSynchronizationInfo)(args[1]);
               AV15EventResults = (GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>)(args[2]);
            }
         }
         catch ( GeneXus.Metadata.GxClassLoaderException )
         {
            // If the hook class cannot be loaded, the context's wjLoc is set to a link built from
            // the hook name. ".aspx" is appended when the trimmed name is shorter than 6
            // characters or does not end with that suffix. For example, "MyHook" becomes
            // "MyHook.aspx", and "Page.aspx" is used as is.
            if ( GxBeforeEventReplicator.Trim().Length < 6 || GxBeforeEventReplicator.Substring(GxBeforeEventReplicator.Trim().Length-5,5) != ".aspx" )
            {
               context.wjLoc = formatLink(GxBeforeEventReplicator+".aspx") ;
            }
            else
            {
               context.wjLoc = formatLink(GxBeforeEventReplicator) ;
            }
         }
         // The index is 1-based, and Count is re-read on every pass, so the loop walks the list
         // that the before hook may have substituted. Events whose status is not 1 are skipped
         // without a result entry, but the Continue check still runs for them.
         AV33GXV1 = 1;
         while ( AV33GXV1 <= GxPendingEvents.Count )
         {
            AV22PendingEvent = ((SdtSynchronizationEventList_SynchronizationEventListItem)GxPendingEvents.Item(AV33GXV1));
            if ( AV22PendingEvent.gxTpr_Eventstatus == 1 )
            {
               // Creates the business component from the name carried by the event. If Success()
               // is false, the component is treated as not found.
               AV10BC = GeneXus.Utils.GxSilentTrnSdt.Create( AV22PendingEvent.gxTpr_Eventbc, "GeneXus.Core", context);
               if ( AV10BC.Success() )
               {
                  // The metadata supplies the AllowInsert, AllowUpdate and AllowDelete flags that
                  // DOACTIONS checks, and it is passed to every mapping call.
                  AV21Metadata = AV10BC.GetMetadata();
                  /* Execute user subroutine: 'DOACTIONS' */
                  S111 ();
                  if ( returnInSub )
                  {
                     cleanup();
                     return;
                  }
               }
               else
               {
                  // For an unknown business component, one message with type 1 is built. The event
                  // and its result are both set to status 7, and the result is appended here,
                  // because DOACTIONS, which normally appends it, does not run.
                  AV20Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
                  AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
                  AV19Message.gxTpr_Id = "BC not found";
                  AV19Message.gxTpr_Description = StringUtil.Format( "BusinessComponent not found: %1", AV22PendingEvent.gxTpr_Eventbc, "", "", "", "", "", "", "", "");
                  AV19Message.gxTpr_Type = 1;
                  AV20Messages.Add(AV19Message, 0);
                  AV22PendingEvent.gxTpr_Eventstatus = 7;
                  AV14EventResult = new SdtSynchronizationEventResultList_SynchronizationEventResultListItem(context);
                  AV14EventResult.gxTpr_Eventid = AV22PendingEvent.gxTpr_Eventid;
                  AV14EventResult.gxTpr_Eventtimestamp = DateTimeUtil.Now( context);
                  AV14EventResult.gxTpr_Eventstatus = 7;
                  AV14EventResult.gxTpr_Eventerrors = AV20Messages.ToJSonString(false);
                  AV15EventResults.Add(AV14EventResult, 0);
                  try
                  {
                     // Argument order matters for the failure hook: event, business component
                     // name, event data, result, sync info and the Continue flag. The same
                     // six-slot layout is used at every failure call site.
                     args = new Object[] {
                        AV22PendingEvent,
                        AV22PendingEvent.gxTpr_Eventbc,
                        AV13EventData,
                        AV14EventResult,
                        GxSyncroInfo,
                        AV11Continue} ;
                     GeneXus.Metadata.ClassLoader.WebExecute( GxOnPendingEventFailed, "GeneXus.Core", GxOnPendingEventFailed.ToLower().Trim() , new Object[] {context}, "execute", args) ;
                     // Reading back all six slots lets the hook replace the event, the result and
                     // the sync info. It also lets the hook clear Continue, which ends the loop
                     // after this event.
                     if ( ( args != null ) && ( args.Length == 6 ) )
                     {
                        AV22PendingEvent = (SdtSynchronizationEventList_SynchronizationEventListItem)(args[0]);
                        AV22PendingEvent.gxTpr_Eventbc = (string)(args[1]);
                        AV13EventData = (string)(args[2]);
                        AV14EventResult = (SdtSynchronizationEventResultList_SynchronizationEventResultListItem)(args[3]);
                        GxSyncroInfo = (SdtSynchronizationInfo)(args[4]);
                        AV11Continue = (bool)(args[5]);
                     }
                  }
                  catch ( GeneXus.Metadata.GxClassLoaderException )
                  {
                     if ( GxOnPendingEventFailed.Trim().Length < 6 || GxOnPendingEventFailed.Substring(GxOnPendingEventFailed.Trim().Length-5,5) != ".aspx" )
                     {
                        // When the failure hook cannot be loaded, the business component name, the
                        // event data and the Continue flag are right-trimmed, URL-encoded and
                        // passed as link parameters.
                        context.wjLoc = formatLink(GxOnPendingEventFailed+".aspx" , new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22PendingEvent.gxTpr_Eventbc)),GXUtil.UrlEncode(StringUtil.RTrim(AV13EventData)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Continue))}, new string[] {}) ;
                     }
                     else
                     {
                        context.wjLoc = formatLink(GxOnPendingEventFailed , new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22PendingEvent.gxTpr_Eventbc)),GXUtil.UrlEncode(StringUtil.RTrim(AV13EventData)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Continue))}, new string[] {}) ;
                     }
                  }
               }
            }
            // Stops after the current event. For example, with three pending events, if the hook
            // clears Continue while the second is processed, the third gets no result entry and
            // keeps its status.
            if ( ! AV11Continue )
            {
               if (true) break;
            }
            AV33GXV1 = (int)(AV33GXV1+1);
         }
         // The after hook receives the accumulated results and the original sync info and can
         // replace both. A replaced result list is what execute returns.
         try
         {
            args = new Object[] {
               AV15EventResults,
               GxSyncroInfo} ;
            GeneXus.Metadata.ClassLoader.WebExecute( GxAfterEventReplicator, "GeneXus.Core", GxAfterEventReplicator.ToLower().Trim() , new Object[] {context}, "execute", args) ;
            if ( ( args != null ) && ( args.Length == 2 ) )
            {
               AV15EventResults = (GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>)(args[0]);
               GxSyncroInfo = (SdtSynchronizationInfo)(args[1]);
            }
         }
         catch ( GeneXus.Metadata.GxClassLoaderException )
         {
            if ( GxAfterEventReplicator.Trim().Length < 6 || GxAfterEventReplicator.Substring(GxAfterEventReplicator.Trim().Length-5,5) != ".aspx" )
            {
               context.wjLoc = formatLink(GxAfterEventReplicator+".aspx") ;
            }
            else
            {
               context.wjLoc = formatLink(GxAfterEventReplicator) ;
            }
         }
         cleanup();
      }

      /// <summary>
      /// Applies one event: it checks the permission for the event's action, maps keys, saves,
      /// loads or deletes through the business component, sets the statuses, runs the failure hook
      /// when needed, appends the result and commits.
      /// </summary>
      protected void S111( )
      {
         /* 'DOACTIONS' Routine */
         returnInSub = false;
         // Authorized starts as true and is cleared only when the metadata flag for the event's
         // action is not exactly the string "True".
         AV9Authorized = true;
         // Per-event mapping state is reset here. AV8AllAttributeMappings is not reset, so it
         // carries over from event to event within one run.
         AV12CurrentMappingInfo.Clear();
         AV23PKMappingPK = new GxSimpleCollection<string>();
         // A fresh result takes the event id and the current time. Its status is set only further
         // down, or by the mapping procedure when it marks status 6.
         AV14EventResult = new SdtSynchronizationEventResultList_SynchronizationEventResultListItem(context);
         AV14EventResult.gxTpr_Eventid = AV22PendingEvent.gxTpr_Eventid;
         AV14EventResult.gxTpr_Eventtimestamp = DateTimeUtil.Now( context);
         // The raw event data is the default value passed to the failure hook. Insert and update
         // replace it with the business component's JSON after mapping.
         AV13EventData = AV22PendingEvent.gxTpr_Eventdata;
         AV24Props.Clear();
         // For action 1, the event JSON is loaded into the component and foreign keys are mapped
         // with "FK". Unless the mapping set status 6, the mapped component is serialized, saved,
         // and then the parent-table mapping runs.
         if ( AV22PendingEvent.gxTpr_Eventaction == 1 )
         {
            if ( StringUtil.StrCmp(AV21Metadata.Get("AllowInsert"), "True") == 0 )
            {
               ((GeneXus.Utils.GxUserType)AV10BC).FromJSonString( AV22PendingEvent.gxTpr_Eventdata, null);
               /* Execute user subroutine: 'RETRIEVEACTUALPK' */
               S121 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               if ( AV14EventResult.gxTpr_Eventstatus != 6 )
               {
                  AV13EventData = ((GeneXus.Utils.GxUserType)AV10BC).ToJSonString( true, true);
                  AV10BC.Save();
                  /* Execute user subroutine: 'UPDATEPARENTTABLEPK' */
                  S131 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
               }
            }
            else
            {
               AV9Authorized = false;
            }
         }
         // For action 2, the PK mapping first rewrites AV25UpdEventData with the component's JSON,
         // including the mapped keys. Load then reads the stored record, the rewritten JSON is
         // applied over it, foreign keys are mapped, and the record is saved unless status 6 was
         // set.
         if ( AV22PendingEvent.gxTpr_Eventaction == 2 )
         {
            if ( StringUtil.StrCmp(AV21Metadata.Get("AllowUpdate"), "True") == 0 )
            {
               AV25UpdEventData = AV22PendingEvent.gxTpr_Eventdata;
               ((GeneXus.Utils.GxUserType)AV10BC).FromJSonString( AV25UpdEventData, null);
               /* Execute user subroutine: 'RETRIEVECURRENTPK' */
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               AV10BC.Load();
               if ( AV10BC.Success() )
               {
                  ((GeneXus.Utils.GxUserType)AV10BC).FromJSonString( AV25UpdEventData, null);
                  /* Execute user subroutine: 'RETRIEVEACTUALPK' */
                  S121 ();
                  if ( returnInSub )
                  {
                     returnInSub = true;
                     if (true) return;
                  }
                  if ( AV14EventResult.gxTpr_Eventstatus != 6 )
                  {
                     AV13EventData = ((GeneXus.Utils.GxUserType)AV10BC).ToJSonString( true, true);
                     AV10BC.Save();
                  }
               }
            }
            else
            {
               AV9Authorized = false;
            }
         }
         // For action 3, the same PK mapping and load run, and the record is deleted only if the
         // load succeeded. A failed load leaves Success() false, which produces status 4 below.
         if ( AV22PendingEvent.gxTpr_Eventaction == 3 )
         {
            if ( StringUtil.StrCmp(AV21Metadata.Get("AllowDelete"), "True") == 0 )
            {
               AV25UpdEventData = AV22PendingEvent.gxTpr_Eventdata;
               ((GeneXus.Utils.GxUserType)AV10BC).FromJSonString( AV25UpdEventData, null);
               /* Execute user subroutine: 'RETRIEVECURRENTPK' */
               S141 ();
               if ( returnInSub )
               {
                  returnInSub = true;
                  if (true) return;
               }
               AV10BC.Load();
               if ( AV10BC.Success() )
               {
                  AV10BC.Delete();
               }
            }
            else
            {
               AV9Authorized = false;
            }
         }
         // Three outcomes. If the event is authorized and its status is not 6, status 3 or 4
         // follows from Success(). If the status is 6, the failure hook is called without changing
         // the status. If the event is not authorized, it gets status 4 and a NotAuthorized
         // message.
         if ( AV9Authorized )
         {
            if ( AV14EventResult.gxTpr_Eventstatus != 6 )
            {
               if ( AV10BC.Success() )
               {
                  AV22PendingEvent.gxTpr_Eventstatus = 3;
                  AV14EventResult.gxTpr_Eventstatus = 3;
               }
               else
               {
                  AV22PendingEvent.gxTpr_Eventstatus = 4;
                  AV14EventResult.gxTpr_Eventstatus = 4;
                  // On failure, the business component's own messages, serialized as JSON, become
                  // the result's error text before the failure hook sees it.
                  AV14EventResult.gxTpr_Eventerrors = AV10BC.GetMessages().ToJSonString(false);
                  try
                  {
                     args = new Object[] {
                        AV22PendingEvent,
                        AV22PendingEvent.gxTpr_Eventbc,
                        AV13EventData,
                        AV14EventResult,
                        GxSyncroInfo,
                        AV11Continue} ;
                     GeneXus.Metadata.ClassLoader.WebExecute( GxOnPendingEventFailed, "GeneXus.Core", GxOnPendingEventFailed.ToLower().Trim() , new Object[] {context}, "execute", args) ;
                     if ( ( args != null ) && ( args.Length == 6 ) )
                     {
                        AV22PendingEvent = (SdtSynchronizationEventList_SynchronizationEventListItem)(args[0]);
                        AV22PendingEvent.gxTpr_Eventbc = (string)(args[1]);
                        AV13EventData = (string)(args[2]);
                        AV14EventResult = (SdtSynchronizationEventResultList_SynchronizationEventResultListItem)(args[3]);
                        GxSyncroInfo = (SdtSynchronizationInfo)(args[4]);
                        AV11Continue = (bool)(args[5]);
                     }
                  }
                  catch ( GeneXus.Metadata.GxClassLoaderException )
                  {
                     if ( GxOnPendingEventFailed.Trim().Length < 6 || GxOnPendingEventFailed.Substring(GxOnPendingEventFailed.Trim().Length-5,5) != ".aspx" )
                     {
                        context.wjLoc = formatLink(GxOnPendingEventFailed+".aspx" , new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22PendingEvent.gxTpr_Eventbc)),GXUtil.UrlEncode(StringUtil.RTrim(AV13EventData)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Continue))}, new string[] {}) ;
                     }
                     else
                     {
                        context.wjLoc = formatLink(GxOnPendingEventFailed , new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22PendingEvent.gxTpr_Eventbc)),GXUtil.UrlEncode(StringUtil.RTrim(AV13EventData)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Continue))}, new string[] {}) ;
                     }
                  }
               }
            }
            else
            {
               // The mapping procedure already set status 6 on the result, so only the hook is
               // called here, and the event's own status is left unchanged.
               try
               {
                  args = new Object[] {
                     AV22PendingEvent,
                     AV22PendingEvent.gxTpr_Eventbc,
                     AV13EventData,
                     AV14EventResult,
                     GxSyncroInfo,
                     AV11Continue} ;
                  GeneXus.Metadata.ClassLoader.WebExecute( GxOnPendingEventFailed, "GeneXus.Core", GxOnPendingEventFailed.ToLower().Trim() , new Object[] {context}, "execute", args) ;
                  if ( ( args != null ) && ( args.Length == 6 ) )
                  {
                     AV22PendingEvent = (SdtSynchronizationEventList_SynchronizationEventListItem)(args[0]);
                     AV22PendingEvent.gxTpr_Eventbc = (string)(args[1]);
                     AV13EventData = (string)(args[2]);
                     AV14EventResult = (SdtSynchronizationEventResultList_SynchronizationEventResultListItem)(args[3]);
                     GxSyncroInfo = (SdtSynchronizationInfo)(args[4]);
                     AV11Continue = (bool)(args[5]);
                  }
               }
               catch ( GeneXus.Metadata.GxClassLoaderException )
               {
                  if ( GxOnPendingEventFailed.Trim().Length < 6 || GxOnPendingEventFailed.Substring(GxOnPendingEventFailed.Trim().Length-5,5) != ".aspx" )
                  {
                     context.wjLoc = formatLink(GxOnPendingEventFailed+".aspx" , new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22PendingEvent.gxTpr_Eventbc)),GXUtil.UrlEncode(StringUtil.RTrim(AV13EventData)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Continue))}, new string[] {}) ;
                  }
                  else
                  {
                     context.wjLoc = formatLink(GxOnPendingEventFailed , new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22PendingEvent.gxTpr_Eventbc)),GXUtil.UrlEncode(StringUtil.RTrim(AV13EventData)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Continue))}, new string[] {}) ;
                  }
               }
            }
         }
         else
         {
            // A denied action is reported with a single type-1 message whose id is
            // "NotAuthorized", and both the event and the result get status 4.
            AV20Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus") ;
            AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
            AV19Message.gxTpr_Id = "NotAuthorized";
            AV19Message.gxTpr_Description = "Not Authorized";
            AV19Message.gxTpr_Type = 1;
            AV20Messages.Add(AV19Message, 0);
            AV22PendingEvent.gxTpr_Eventstatus = 4;
            AV14EventResult.gxTpr_Eventstatus = 4;
            AV14EventResult.gxTpr_Eventerrors = AV20Messages.ToJSonString(false);
            try
            {
               args = new Object[] {
                  AV22PendingEvent,
                  AV22PendingEvent.gxTpr_Eventbc,
                  AV13EventData,
                  AV14EventResult,
                  GxSyncroInfo,
                  AV11Continue} ;
               GeneXus.Metadata.ClassLoader.WebExecute( GxOnPendingEventFailed, "GeneXus.Core", GxOnPendingEventFailed.ToLower().Trim() , new Object[] {context}, "execute", args) ;
               if ( ( args != null ) && ( args.Length == 6 ) )
               {
                  AV22PendingEvent = (SdtSynchronizationEventList_SynchronizationEventListItem)(args[0]);
                  AV22PendingEvent.gxTpr_Eventbc = (string)(args[1]);
                  AV13EventData = (string)(args[2]);
                  AV14EventResult = (SdtSynchronizationEventResultList_SynchronizationEventResultListItem)(args[3]);
                  GxSyncroInfo = (SdtSynchronizationInfo)(args[4]);
                  AV11Continue = (bool)(args[5]);
               }
            }
            catch ( GeneXus.Metadata.GxClassLoaderException )
            {
               if ( GxOnPendingEventFailed.Trim().Length < 6 || GxOnPendingEventFailed.Substring(GxOnPendingEventFailed.Trim().Length-5,5) != ".aspx" )
               {
                  context.wjLoc = formatLink(GxOnPendingEventFailed+".aspx" , new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22PendingEvent.gxTpr_Eventbc)),GXUtil.UrlEncode(StringUtil.RTrim(AV13EventData)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Continue))}, new string[] {}) ;
               }
               else
               {
                  context.wjLoc = formatLink(GxOnPendingEventFailed , new Object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV22PendingEvent.gxTpr_Eventbc)),GXUtil.UrlEncode(StringUtil.RTrim(AV13EventData)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Continue))}, new string[] {}) ;
               }
            }
         }
         // The appended result is whatever AV14EventResult holds after any failure hook, so a hook
         // that returns a different result object changes what is reported.
         AV15EventResults.Add(AV14EventResult, 0);
         /* Execute user subroutine: 'HANDLETRANSACTION' */
         S151 ();
         if ( returnInSub )
         {
            returnInSub = true;
            if (true) return;
         }
      }

      /// <summary>
      /// Maps the primary key with mode "PK", then serializes the component into AV25UpdEventData,
      /// which the update and delete branches apply after Load.
      /// </summary>
      protected void S141( )
      {
         /* 'RETRIEVECURRENTPK' Routine */
         returnInSub = false;
         AV18MappingConditions = new GXBaseCollection<SdtGxKeyValue>( context, "GxKeyValue", "GeneXus") ;
         new gxofflineeventreplicatormap(context ).execute(  AV21Metadata,  "",  0,  AV8AllAttributeMappings,  AV12CurrentMappingInfo,  AV14EventResult,  AV10BC,  AV18MappingConditions,  "PK",  AV23PKMappingPK,  AV24Props) ;
         AV25UpdEventData = ((GeneXus.Utils.GxUserType)AV10BC).ToJSonString( false, false);
      }

      /// <summary>
      /// Maps foreign keys with mode "FK" into the component, using the same shared mapping
      /// collections and the same result object, so the procedure can record status 6 there.
      /// </summary>
      protected void S121( )
      {
         /* 'RETRIEVEACTUALPK' Routine */
         returnInSub = false;
         AV18MappingConditions = new GXBaseCollection<SdtGxKeyValue>( context, "GxKeyValue", "GeneXus") ;
         new gxofflineeventreplicatormap(context ).execute(  AV21Metadata,  "",  0,  AV8AllAttributeMappings,  AV12CurrentMappingInfo,  AV14EventResult,  AV10BC,  AV18MappingConditions,  "FK",  AV23PKMappingPK,  AV24Props) ;
      }

      /// <summary>
      /// The save outcome is stored in Props under "Result" as "Success" or "Error" before the
      /// "TblUpd" mapping call, so the mapping procedure sees whether the save worked.
      /// </summary>
      protected void S131( )
      {
         /* 'UPDATEPARENTTABLEPK' Routine */
         returnInSub = false;
         if ( AV10BC.Success() )
         {
            AV24Props.Set("Result", "Success");
         }
         else
         {
            AV24Props.Set("Result", "Error");
         }
         AV18MappingConditions = new GXBaseCollection<SdtGxKeyValue>( context, "GxKeyValue", "GeneXus") ;
         new gxofflineeventreplicatormap(context ).execute(  AV21Metadata,  "",  0,  AV8AllAttributeMappings,  AV12CurrentMappingInfo,  AV14EventResult,  AV10BC,  AV18MappingConditions,  "TblUpd",  AV23PKMappingPK,  AV24Props) ;
      }

      /// <summary>
      /// Commits after each event, so events handled before a stop, or before a later failure, stay
      /// committed.
      /// </summary>
      protected void S151( )
      {
         /* 'HANDLETRANSACTION' Routine */
         returnInSub = false;
         context.CommitDataStores();
      }

      /// <summary>
      /// Cursors are always closed, but connections are closed only when this instance created its
      /// own context.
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

      /// <summary>
      /// Gives every working field an empty or new value. This is the only place
      /// AV8AllAttributeMappings is allocated, so its contents last for the whole run.
      /// </summary>
      public override void initialize( )
      {
         AV15EventResults = new GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem>( context, "SynchronizationEventResultListItem", "GeneXus") ;
         GxBeforeEventReplicator = "";
         GxOnPendingEventFailed = "";
         GxAfterEventReplicator = "";
         AV31BeforeReplicationProperty = "";
         AV32ReplicationErrorProperty = "";
         AV30AfterReplicationProperty = "";
         GxSyncroInfoCopy = new SdtSynchronizationInfo(context);
         AV22PendingEvent = new SdtSynchronizationEventList_SynchronizationEventListItem(context);
         AV10BC = new GeneXus.Utils.GxSilentTrnSdt(context);
         AV21Metadata = new GXProperties();
         AV20Messages = new GXBaseCollection<GeneXus.Utils.SdtMessages_Message>( context, "Message", "GeneXus");
         AV19Message = new GeneXus.Utils.SdtMessages_Message(context);
         AV14EventResult = new SdtSynchronizationEventResultList_SynchronizationEventResultListItem(context);
         AV13EventData = "";
         AV12CurrentMappingInfo = new GXProperties();
         AV23PKMappingPK = new GxSimpleCollection<string>();
         AV24Props = new GXProperties();
         AV25UpdEventData = "";
         AV18MappingConditions = new GXBaseCollection<SdtGxKeyValue>( context, "GxKeyValue", "GeneXus");
         AV8AllAttributeMappings = new GXProperties();
      }

      /// <summary>
      /// 1-based position in the pending event list, advanced at the end of each loop pass.
      /// </summary>
      private int AV33GXV1 ;
      private string GxBeforeEventReplicator ;
      private string GxOnPendingEventFailed ;
      private string GxAfterEventReplicator ;
      private string AV31BeforeReplicationProperty ;
      private string AV32ReplicationErrorProperty ;
      private string AV30AfterReplicationProperty ;
      /// <summary>
      /// Set to false only through a failure hook's written-back args, and checked after each event
      /// to end the loop.
      /// </summary>
      private bool AV11Continue ;
      private bool returnInSub ;
      private bool AV9Authorized ;
      private string AV13EventData ;
      private string AV25UpdEventData ;
      private GXProperties AV21Metadata ;
      private GXProperties AV12CurrentMappingInfo ;
      private GXProperties AV24Props ;
      private GXProperties AV8AllAttributeMappings ;
      private GeneXus.Utils.GxSilentTrnSdt AV10BC ;
      private GXBaseCollection<SdtSynchronizationEventList_SynchronizationEventListItem> GxPendingEvents ;
      private SdtSynchronizationInfo GxSyncroInfo ;
      private GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> AV15EventResults ;
      /// <summary>
      /// Copy of the sync info that goes only to the before hook.
      /// </summary>
      private SdtSynchronizationInfo GxSyncroInfoCopy ;
      /// <summary>
      /// Shared argument buffer, rebuilt before each WebExecute call and read back when its length
      /// matches the hook's argument count.
      /// </summary>
      private Object[] args ;
      private SdtSynchronizationEventList_SynchronizationEventListItem AV22PendingEvent ;
      private GXBaseCollection<GeneXus.Utils.SdtMessages_Message> AV20Messages ;
      private GeneXus.Utils.SdtMessages_Message AV19Message ;
      private SdtSynchronizationEventResultList_SynchronizationEventResultListItem AV14EventResult ;
      /// <summary>
      /// Recreated for each event and passed to every mapping call for that event.
      /// </summary>
      private GxSimpleCollection<string> AV23PKMappingPK ;
      private GXBaseCollection<SdtGxKeyValue> AV18MappingConditions ;
      private GXBaseCollection<SdtSynchronizationEventResultList_SynchronizationEventResultListItem> aP2_EventResults ;
   }

}
