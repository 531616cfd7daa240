/*
 * Forwards a change to a device token's groups or target filter to a provider module that is found
 * at run time by name. Each procedure calls loadconfig first and stops if it reports failure. It
 * then checks the token and either the group list or the filter name, and puts its own name in
 * place of {procName} in the module pattern. It calls that class's execute through
 * ClassLoader.WebExecute, using an argument array whose entries are copied back afterwards. If the
 * class cannot be loaded, it stores an .aspx link in context.wjLoc instead, and cleanup runs on
 * every exit.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Storage;
using GeneXus.Utils;
namespace GeneXus.Core.genexus.common.notifications {
/// <summary>
/// Checks a device token and a non-empty group list, then passes both, with the loaded push
/// settings, to the provider's adddevicegroups class; the outcome comes back through Messages and
/// Success.
/// </summary>
public class adddevicegroups : GXProcedure
{
   /// <summary>
   /// Standalone entry: it creates its own context, loads the data stores and sets IsMain, so
   /// cleanup also closes this context's connections.
   /// </summary>
   public adddevicegroups( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusCoreDS", true);
   }

   /// <summary>
   /// Nested entry: it reuses the caller's context, and because IsMain is false, cleanup leaves the
   /// caller's connections open.
   /// </summary>
   public adddevicegroups( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Copies the inputs into fields, runs the procedure and returns the final Messages and Success.
   /// initialize runs before ExecutePrivate and replaces the Messages collection created here, and
   /// loadconfig then supplies the collection that is actually returned.
   /// </summary>
   public void execute( SdtConfiguration aP0_Configuration ,
                        string aP1_DeviceToken ,
                        GxSimpleCollection<string> aP2_Groups ,
                        out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                        out bool aP4_Success )
   {
      this.AV16Configuration = aP0_Configuration;
      this.AV17DeviceToken = aP1_DeviceToken;
      this.AV9Groups = aP2_Groups;
      this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
      this.AV11Success = false ;
      initialize();
      ExecutePrivate();
      aP3_Messages=this.AV10Messages;
      aP4_Success=this.AV11Success;
   }

   /// <summary>
   /// Function form of execute: the out Success lands in the aP4_Success field, and the same value
   /// is returned.
   /// </summary>
   public bool executeUdp( SdtConfiguration aP0_Configuration ,
                           string aP1_DeviceToken ,
                           GxSimpleCollection<string> aP2_Groups ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages )
   {
      execute(aP0_Configuration, aP1_DeviceToken, aP2_Groups, out aP3_Messages, out aP4_Success);
      return AV11Success ;
   }

   /// <summary>
   /// Sets the same fields as execute but passes the run to SubmitImpl instead of calling
   /// initialize and ExecutePrivate directly; Messages and Success are read from the fields as soon
   /// as SubmitImpl returns.
   /// </summary>
   public void executeSubmit( SdtConfiguration aP0_Configuration ,
                              string aP1_DeviceToken ,
                              GxSimpleCollection<string> aP2_Groups ,
                              out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                              out bool aP4_Success )
   {
      this.AV16Configuration = aP0_Configuration;
      this.AV17DeviceToken = aP1_DeviceToken;
      this.AV9Groups = aP2_Groups;
      this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
      this.AV11Success = false ;
      SubmitImpl();
      aP3_Messages=this.AV10Messages;
      aP4_Success=this.AV11Success;
   }

   protected override void ExecutePrivate( )
   {
      // loadconfig fills the push settings, the module name pattern, Messages and Success, and
      // updates the provider type passed by ref; nothing below runs unless Success is true.
      new loadconfig(context ).execute( ref  AV16Configuration, out  AV13PushConfig, ref  AV12ProviderType, out  AV18ModuleName, out  AV10Messages, out  AV11Success) ;
      if ( ! AV11Success )
      {
         cleanup();
         return  ;
      }
      // RTrim makes an all-blank token count as empty, so three spaces become "" and fail here. Of
      // the input checks, only this one forces Success to false.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV17DeviceToken), "") == 0 )
      {
         new addmessage(context ).execute(  AV10Messages,  2,  1,  "DeviceToken cannot be empty.") ;
         AV11Success = false;
         cleanup();
         return  ;
      }
      // An empty group list is reported, but Success keeps the true value from loadconfig, so the
      // caller sees a successful no-op and the provider is never called.
      if ( AV9Groups.Count == 0 )
      {
         new addmessage(context ).execute(  AV10Messages,  3,  2,  "Operation ignored. Group collection is empty.") ;
         cleanup();
         return  ;
      }
      // With a pattern such as "Push.{procName}" the target becomes "Push.adddevicegroups"; a
      // pattern without the placeholder is used unchanged.
      AV19DynCall = StringUtil.StringReplace( AV18ModuleName, "{procName}", "adddevicegroups") ;
      try
      {
         // Positional arguments for the target's execute; the copy-back below reads them at the
         // same positions.
         args = new Object[] {AV13PushConfig, AV17DeviceToken, AV9Groups, AV10Messages, AV11Success} ;
         // Calls the execute method of the class named by DynCall, giving the current context as
         // the constructor argument and args as the method arguments.
         ClassLoader.WebExecute(AV19DynCall, "GeneXus.Core", AV19DynCall.ToLower().Trim(), new Object[] {context}, "execute", args);
         // Results are copied back only when the array still has five entries. Each cast expects
         // its slot to hold the type it was given.
         if ( args != null && args.Length == 5 )
         {
            AV13PushConfig = (GXProperties)args[0];
            AV17DeviceToken = (string)args[1];
            AV9Groups = (GxSimpleCollection<string>)args[2];
            AV10Messages = (GXBaseCollection<SdtMessages_Message>)args[3];
            AV11Success = (bool)args[4];
         }
      }
      catch ( GxClassLoaderException )
      {
         // Fallback when the class can't be loaded. A name shorter than six characters, or one not
         // ending in ".aspx", gets the suffix added: "Push.adddevicegroups" (20 characters) ends
         // in "roups", so the link targets "Push.adddevicegroups.aspx", while "a.aspx" is used as
         // is. The length test also keeps the Substring start from going negative.
         if ( AV19DynCall.Trim().Length < 6 || AV19DynCall.Substring( AV19DynCall.Trim().Length-5, 5) != ".aspx" )
         {
            // Only the token and Success go into the link, each URL-encoded; the groups and push
            // settings are not passed to the page.
            context.wjLoc = formatLink( AV19DynCall+".aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV17DeviceToken)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Success))}, new string[] {}) ;
         }
         else
         {
            context.wjLoc = formatLink( AV19DynCall , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV17DeviceToken)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Success))}, new string[] {}) ;
         }
      }
      // Reached after either the provider call or the page fallback, so cleanup runs whichever way
      // the call went.
      cleanup();
   }

   /// <summary>
   /// Closes cursors, closes connections only when this instance created its own context, then
   /// calls ExitApp; every return in ExecutePrivate passes through here.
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
   /// Resets the working fields to empty values before a run; loadconfig's outputs then replace
   /// Messages, the push settings and the module name.
   /// </summary>
   public override void initialize( )
   {
      AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
      AV13PushConfig = new GXProperties();
      AV18ModuleName = "";
      AV19DynCall = "";
   }

   /// <summary>
   /// Provider type given to loadconfig by ref; on a new instance it starts at the short default of
   /// zero.
   /// </summary>
   private short AV12ProviderType ;
   private string AV17DeviceToken ;
   private string AV18ModuleName ;
   private string AV19DynCall ;
   private bool AV11Success ;
   /// <summary>
   /// Push settings produced by loadconfig and sent as the first argument to the provider.
   /// </summary>
   private GXProperties AV13PushConfig ;
   private SdtConfiguration AV16Configuration ;
   private GxSimpleCollection<string> AV9Groups ;
   private GXBaseCollection<SdtMessages_Message> AV10Messages ;
   /// <summary>
   /// Argument array shared with ClassLoader.WebExecute; its entries are read back after the call.
   /// </summary>
   private Object[] args ;
   /// <summary>
   /// Receive the out values of execute when executeUdp calls it; nothing else reads them.
   /// </summary>
   private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
   private bool aP4_Success ;
}

/// <summary>
/// Checks a device token and a filter name, then sends the token, filter name and filter value with
/// the push settings to the provider's adddevicetargetfilter class.
/// </summary>
public class adddevicetargetfilter : GXProcedure
{
   public adddevicetargetfilter( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusCoreDS", true);
   }

   /// <summary>
   /// Shares the caller's context; with IsMain false, cleanup does not close the caller's
   /// connections.
   /// </summary>
   public adddevicetargetfilter( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// The provider gets the filter name and value untrimmed; only the checks and the fallback link
   /// trim them.
   /// </summary>
   public void execute( SdtConfiguration aP0_Configuration ,
                        string aP1_DeviceToken ,
                        string aP2_FilterName ,
                        string aP3_FilterValue ,
                        out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                        out bool aP5_Success )
   {
      this.AV19Configuration = aP0_Configuration;
      this.AV20DeviceToken = aP1_DeviceToken;
      this.AV9FilterName = aP2_FilterName;
      this.AV10FilterValue = aP3_FilterValue;
      this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
      this.AV12Success = false ;
      initialize();
      ExecutePrivate();
      aP4_Messages=this.AV15Messages;
      aP5_Success=this.AV12Success;
   }

   /// <summary>
   /// Returns the same Success value that execute writes to the aP5_Success field.
   /// </summary>
   public bool executeUdp( SdtConfiguration aP0_Configuration ,
                           string aP1_DeviceToken ,
                           string aP2_FilterName ,
                           string aP3_FilterValue ,
                           out GXBaseCollection<SdtMessages_Message> aP4_Messages )
   {
      execute(aP0_Configuration, aP1_DeviceToken, aP2_FilterName, aP3_FilterValue, out aP4_Messages, out aP5_Success);
      return AV12Success ;
   }

   /// <summary>
   /// Fills the same fields as execute and runs through SubmitImpl; the outputs are whatever the
   /// fields hold when it returns.
   /// </summary>
   public void executeSubmit( SdtConfiguration aP0_Configuration ,
                              string aP1_DeviceToken ,
                              string aP2_FilterName ,
                              string aP3_FilterValue ,
                              out GXBaseCollection<SdtMessages_Message> aP4_Messages ,
                              out bool aP5_Success )
   {
      this.AV19Configuration = aP0_Configuration;
      this.AV20DeviceToken = aP1_DeviceToken;
      this.AV9FilterName = aP2_FilterName;
      this.AV10FilterValue = aP3_FilterValue;
      this.AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
      this.AV12Success = false ;
      SubmitImpl();
      aP4_Messages=this.AV15Messages;
      aP5_Success=this.AV12Success;
   }

   protected override void ExecutePrivate( )
   {
      // A configuration failure ends the run here, returning loadconfig's Messages and false.
      new loadconfig(context ).execute( ref  AV19Configuration, out  AV13PushConfig, ref  AV14ProviderType, out  AV21ModuleName, out  AV15Messages, out  AV12Success) ;
      if ( ! AV12Success )
      {
         cleanup();
         return  ;
      }
      // A blank or whitespace-only token sets Success to false and skips the provider.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV20DeviceToken), "") == 0 )
      {
         new addmessage(context ).execute(  AV15Messages,  2,  1,  "Device Token cannot be empty.") ;
         AV12Success = false;
         cleanup();
         return  ;
      }
      // A blank filter name is reported and the call ends without contacting the provider, and
      // Success stays as loadconfig left it. The filter value is not checked, so an empty value is
      // passed on.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV9FilterName), "") == 0 )
      {
         new addmessage(context ).execute(  AV15Messages,  3,  2,  "Operation ignored. Filter name cannot be empty.") ;
         cleanup();
         return  ;
      }
      AV16Properties.Set(StringUtil.Trim( AV9FilterName), StringUtil.Trim( AV10FilterValue));
      // The module pattern's {procName} becomes "adddevicetargetfilter" to name the target class.
      AV22DynCall = StringUtil.StringReplace( AV21ModuleName, "{procName}", "adddevicetargetfilter") ;
      try
      {
         // Six positional arguments: push settings, token, filter name, filter value, Messages,
         // Success; the copy-back below depends on this order.
         args = new Object[] {AV13PushConfig, AV20DeviceToken, AV9FilterName, AV10FilterValue, AV15Messages, AV12Success} ;
         ClassLoader.WebExecute(AV22DynCall, "GeneXus.Core", AV22DynCall.ToLower().Trim(), new Object[] {context}, "execute", args);
         // Copied back only when six entries are present, so a changed array shape leaves the
         // local values as they were.
         if ( args != null && args.Length == 6 )
         {
            AV13PushConfig = (GXProperties)args[0];
            AV20DeviceToken = (string)args[1];
            AV9FilterName = (string)args[2];
            AV10FilterValue = (string)args[3];
            AV15Messages = (GXBaseCollection<SdtMessages_Message>)args[4];
            AV12Success = (bool)args[5];
         }
      }
      catch ( GxClassLoaderException )
      {
         // Same .aspx fallback as the group procedures, but here the link carries the token,
         // filter name, filter value and Success. The three strings are right-trimmed, and all
         // four values are URL-encoded.
         if ( AV22DynCall.Trim().Length < 6 || AV22DynCall.Substring( AV22DynCall.Trim().Length-5, 5) != ".aspx" )
         {
            context.wjLoc = formatLink( AV22DynCall+".aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV20DeviceToken)),GXUtil.UrlEncode(StringUtil.RTrim(AV9FilterName)),GXUtil.UrlEncode(StringUtil.RTrim(AV10FilterValue)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV12Success))}, new string[] {}) ;
         }
         else
         {
            context.wjLoc = formatLink( AV22DynCall , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV20DeviceToken)),GXUtil.UrlEncode(StringUtil.RTrim(AV9FilterName)),GXUtil.UrlEncode(StringUtil.RTrim(AV10FilterValue)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV12Success))}, new string[] {}) ;
         }
      }
      cleanup();
   }

   /// <summary>
   /// Closes cursors, and closes connections only when the parameterless constructor created the
   /// context.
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
   /// Gives each working field a fresh empty value before ExecutePrivate runs.
   /// </summary>
   public override void initialize( )
   {
      AV15Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
      AV13PushConfig = new GXProperties();
      AV21ModuleName = "";
      AV16Properties = new GXProperties();
      AV22DynCall = "";
   }

   private short AV14ProviderType ;
   private string AV20DeviceToken ;
   private string AV9FilterName ;
   private string AV10FilterValue ;
   private string AV21ModuleName ;
   private string AV22DynCall ;
   private bool AV12Success ;
   /// <summary>
   /// Push settings from loadconfig; they are sent first to the provider and replaced by whatever
   /// the provider writes back.
   /// </summary>
   private GXProperties AV13PushConfig ;
   private GXProperties AV16Properties ;
   private SdtConfiguration AV19Configuration ;
   private GXBaseCollection<SdtMessages_Message> AV15Messages ;
   private Object[] args ;
   private GXBaseCollection<SdtMessages_Message> aP4_Messages ;
   private bool aP5_Success ;
}

/// <summary>
/// Counterpart of adddevicetargetfilter: it sends the same six arguments to the provider's
/// removedevicetargetfilter class and returns its messages as OutMessages.
/// </summary>
public class removedevicetargetfilter : GXProcedure
{
   public removedevicetargetfilter( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusCoreDS", true);
   }

   public removedevicetargetfilter( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Like the other procedures, the collection created here is replaced first by initialize and
   /// then by loadconfig's output.
   /// </summary>
   public void execute( SdtConfiguration aP0_Configuration ,
                        string aP1_DeviceToken ,
                        string aP2_FilterName ,
                        string aP3_FilterValue ,
                        out GXBaseCollection<SdtMessages_Message> aP4_OutMessages ,
                        out bool aP5_Success )
   {
      this.AV19Configuration = aP0_Configuration;
      this.AV21DeviceToken = aP1_DeviceToken;
      this.AV9FilterName = aP2_FilterName;
      this.AV10FilterValue = aP3_FilterValue;
      this.AV11OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
      this.AV12Success = false ;
      initialize();
      ExecutePrivate();
      aP4_OutMessages=this.AV11OutMessages;
      aP5_Success=this.AV12Success;
   }

   /// <summary>
   /// Function form of execute that returns Success directly.
   /// </summary>
   public bool executeUdp( SdtConfiguration aP0_Configuration ,
                           string aP1_DeviceToken ,
                           string aP2_FilterName ,
                           string aP3_FilterValue ,
                           out GXBaseCollection<SdtMessages_Message> aP4_OutMessages )
   {
      execute(aP0_Configuration, aP1_DeviceToken, aP2_FilterName, aP3_FilterValue, out aP4_OutMessages, out aP5_Success);
      return AV12Success ;
   }

   /// <summary>
   /// Submit form: it sets the fields and lets SubmitImpl drive the run.
   /// </summary>
   public void executeSubmit( SdtConfiguration aP0_Configuration ,
                              string aP1_DeviceToken ,
                              string aP2_FilterName ,
                              string aP3_FilterValue ,
                              out GXBaseCollection<SdtMessages_Message> aP4_OutMessages ,
                              out bool aP5_Success )
   {
      this.AV19Configuration = aP0_Configuration;
      this.AV21DeviceToken = aP1_DeviceToken;
      this.AV9FilterName = aP2_FilterName;
      this.AV10FilterValue = aP3_FilterValue;
      this.AV11OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
      this.AV12Success = false ;
      SubmitImpl();
      aP4_OutMessages=this.AV11OutMessages;
      aP5_Success=this.AV12Success;
   }

   protected override void ExecutePrivate( )
   {
      // Here loadconfig's messages go to the returned OutMessages, so a configuration failure
      // returns Success false together with loadconfig's messages.
      new loadconfig(context ).execute( ref  AV19Configuration, out  AV15PushConfig, ref  AV14ProviderType, out  AV20ModuleName, out  AV11OutMessages, out  AV12Success) ;
      // The configuration check comes first, so an invalid configuration is reported even when the
      // token is also blank.
      if ( ! AV12Success )
      {
         cleanup();
         return  ;
      }
      // Only this failure forces Success to false; the blank filter name case below keeps
      // loadconfig's value.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV21DeviceToken), "") == 0 )
      {
         new addmessage(context ).execute(  AV11OutMessages,  2,  1,  "DeviceToken cannot be empty.") ;
         AV12Success = false;
         cleanup();
         return  ;
      }
      // Removing with a blank filter name is treated as a no-op and reported, not as an error.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV9FilterName), "") == 0 )
      {
         new addmessage(context ).execute(  AV11OutMessages,  3,  2,  "Operation ignored. Filter name cannot be empty.") ;
         cleanup();
         return  ;
      }
      AV16Groups.Add(AV9FilterName, 0);
      // Fills in the {procName} placeholder with "removedevicetargetfilter".
      AV22DynCall = StringUtil.StringReplace( AV20ModuleName, "{procName}", "removedevicetargetfilter") ;
      try
      {
         // Slot order matches the copy-back below: settings, token, name, value, OutMessages,
         // Success.
         args = new Object[] {AV15PushConfig, AV21DeviceToken, AV9FilterName, AV10FilterValue, AV11OutMessages, AV12Success} ;
         ClassLoader.WebExecute(AV22DynCall, "GeneXus.Core", AV22DynCall.ToLower().Trim(), new Object[] {context}, "execute", args);
         // The provider's Success and OutMessages replace the local ones only when all six slots
         // come back.
         if ( args != null && args.Length == 6 )
         {
            AV15PushConfig = (GXProperties)args[0];
            AV21DeviceToken = (string)args[1];
            AV9FilterName = (string)args[2];
            AV10FilterValue = (string)args[3];
            AV11OutMessages = (GXBaseCollection<SdtMessages_Message>)args[4];
            AV12Success = (bool)args[5];
         }
      }
      catch ( GxClassLoaderException )
      {
         // If the class is missing, the run builds a link to the .aspx page, adding the suffix
         // only when the name doesn't already end with it.
         if ( AV22DynCall.Trim().Length < 6 || AV22DynCall.Substring( AV22DynCall.Trim().Length-5, 5) != ".aspx" )
         {
            context.wjLoc = formatLink( AV22DynCall+".aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV21DeviceToken)),GXUtil.UrlEncode(StringUtil.RTrim(AV9FilterName)),GXUtil.UrlEncode(StringUtil.RTrim(AV10FilterValue)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV12Success))}, new string[] {}) ;
         }
         else
         {
            context.wjLoc = formatLink( AV22DynCall , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV21DeviceToken)),GXUtil.UrlEncode(StringUtil.RTrim(AV9FilterName)),GXUtil.UrlEncode(StringUtil.RTrim(AV10FilterValue)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV12Success))}, new string[] {}) ;
         }
      }
      // Runs after both the provider call and the fallback.
      cleanup();
   }

   /// <summary>
   /// Calls ExitApp after releasing cursors, and releases connections only for a standalone
   /// instance.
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
      AV11OutMessages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
      AV15PushConfig = new GXProperties();
      AV20ModuleName = "";
      AV17Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
      AV16Groups = new GxSimpleCollection<string>();
      AV22DynCall = "";
   }

   private short AV14ProviderType ;
   private string AV21DeviceToken ;
   private string AV9FilterName ;
   private string AV10FilterValue ;
   private string AV20ModuleName ;
   private string AV22DynCall ;
   private bool AV12Success ;
   private GXProperties AV15PushConfig ;
   private SdtConfiguration AV19Configuration ;
   private GXBaseCollection<SdtMessages_Message> AV11OutMessages ;
   private GXBaseCollection<SdtMessages_Message> AV17Messages ;
   private GxSimpleCollection<string> AV16Groups ;
   private Object[] args ;
   private GXBaseCollection<SdtMessages_Message> aP4_OutMessages ;
   private bool aP5_Success ;
}

/// <summary>
/// Counterpart of adddevicegroups: it sends the token and group list to the provider's
/// removedevicegroups class.
/// </summary>
public class removedevicegroups : GXProcedure
{
   public removedevicegroups( )
   {
      context = new GxContext( );
      DataStoreUtil.LoadDataStores( context);
      IsMain = true;
      context.SetDefaultTheme("GeneXusCoreDS", true);
   }

   /// <summary>
   /// Uses the caller's context, so that context's connections stay open after cleanup.
   /// </summary>
   public removedevicegroups( IGxContext context )
   {
      this.context = context;
      IsMain = false;
   }

   /// <summary>
   /// Runs initialize and ExecutePrivate in order, then copies Messages and Success into the out
   /// parameters.
   /// </summary>
   public void execute( SdtConfiguration aP0_Configuration ,
                        string aP1_DeviceToken ,
                        GxSimpleCollection<string> aP2_Groups ,
                        out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                        out bool aP4_Success )
   {
      this.AV16Configuration = aP0_Configuration;
      this.AV17DeviceToken = aP1_DeviceToken;
      this.AV9Groups = aP2_Groups;
      this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
      this.AV11Success = false ;
      initialize();
      ExecutePrivate();
      aP3_Messages=this.AV10Messages;
      aP4_Success=this.AV11Success;
   }

   public bool executeUdp( SdtConfiguration aP0_Configuration ,
                           string aP1_DeviceToken ,
                           GxSimpleCollection<string> aP2_Groups ,
                           out GXBaseCollection<SdtMessages_Message> aP3_Messages )
   {
      execute(aP0_Configuration, aP1_DeviceToken, aP2_Groups, out aP3_Messages, out aP4_Success);
      return AV11Success ;
   }

   public void executeSubmit( SdtConfiguration aP0_Configuration ,
                              string aP1_DeviceToken ,
                              GxSimpleCollection<string> aP2_Groups ,
                              out GXBaseCollection<SdtMessages_Message> aP3_Messages ,
                              out bool aP4_Success )
   {
      this.AV16Configuration = aP0_Configuration;
      this.AV17DeviceToken = aP1_DeviceToken;
      this.AV9Groups = aP2_Groups;
      this.AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus") ;
      this.AV11Success = false ;
      SubmitImpl();
      aP3_Messages=this.AV10Messages;
      aP4_Success=this.AV11Success;
   }

   protected override void ExecutePrivate( )
   {
      // Success from loadconfig decides whether to go on; on failure the returned Messages are
      // loadconfig's.
      new loadconfig(context ).execute( ref  AV16Configuration, out  AV13PushConfig, ref  AV12ProviderType, out  AV18ModuleName, out  AV10Messages, out  AV11Success) ;
      if ( ! AV11Success )
      {
         cleanup();
         return  ;
      }
      // A whitespace-only token counts as empty and fails the run.
      if ( StringUtil.StrCmp(StringUtil.RTrim( AV17DeviceToken), "") == 0 )
      {
         new addmessage(context ).execute(  AV10Messages,  2,  1,  "Device Token cannot be empty.") ;
         AV11Success = false;
         cleanup();
         return  ;
      }
      // Only the count is checked, so a list of blank names still reaches the provider.
      if ( AV9Groups.Count == 0 )
      {
         new addmessage(context ).execute(  AV10Messages,  3,  2,  "Operation ignored. Group collection is empty.") ;
         cleanup();
         return  ;
      }
      // Fills in the {procName} placeholder with "removedevicegroups".
      AV20DynCall = StringUtil.StringReplace( AV18ModuleName, "{procName}", "removedevicegroups") ;
      try
      {
         args = new Object[] {AV13PushConfig, AV17DeviceToken, AV9Groups, AV10Messages, AV11Success} ;
         ClassLoader.WebExecute(AV20DynCall, "GeneXus.Core", AV20DynCall.ToLower().Trim(), new Object[] {context}, "execute", args);
         // After the call, the five slots may hold provider-updated values, including a replaced
         // group collection.
         if ( args != null && args.Length == 5 )
         {
            AV13PushConfig = (GXProperties)args[0];
            AV17DeviceToken = (string)args[1];
            AV9Groups = (GxSimpleCollection<string>)args[2];
            AV10Messages = (GXBaseCollection<SdtMessages_Message>)args[3];
            AV11Success = (bool)args[4];
         }
      }
      catch ( GxClassLoaderException )
      {
         // Same suffix rule as adddevicegroups: a name under six characters or one without ".aspx"
         // gets ".aspx" added.
         if ( AV20DynCall.Trim().Length < 6 || AV20DynCall.Substring( AV20DynCall.Trim().Length-5, 5) != ".aspx" )
         {
            context.wjLoc = formatLink( AV20DynCall+".aspx" , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV17DeviceToken)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Success))}, new string[] {}) ;
         }
         else
         {
            context.wjLoc = formatLink( AV20DynCall , new object[] {GXUtil.UrlEncode(StringUtil.RTrim(AV17DeviceToken)),GXUtil.UrlEncode(StringUtil.BoolToStr(AV11Success))}, new string[] {}) ;
         }
      }
      // Both the normal and the fallback path end here.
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
   /// Clears the working fields; loadconfig overwrites most of them on the next step.
   /// </summary>
   public override void initialize( )
   {
      AV10Messages = new GXBaseCollection<SdtMessages_Message>( context, "Message", "GeneXus");
      AV13PushConfig = new GXProperties();
      AV18ModuleName = "";
      AV20DynCall = "";
   }

   private short AV12ProviderType ;
   private string AV17DeviceToken ;
   private string AV18ModuleName ;
   private string AV20DynCall ;
   private bool AV11Success ;
   private GXProperties AV13PushConfig ;
   private SdtConfiguration AV16Configuration ;
   /// <summary>
   /// Caller's group list; it is passed to the provider by reference within args and may be
   /// replaced by the copied-back value.
   /// </summary>
   private GxSimpleCollection<string> AV9Groups ;
   private GXBaseCollection<SdtMessages_Message> AV10Messages ;
   private Object[] args ;
   private GXBaseCollection<SdtMessages_Message> aP3_Messages ;
   private bool aP4_Success ;
}

}
