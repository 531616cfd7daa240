// Stand-in for the GeneXus runtime (see shared/design.md): the kinds of web objects. A web panel
// (GXDataArea) runs inside its master page: its webExecute creates the master page, pairs them
// (setDataArea) and runs the master page's webExecute, which runs the panel's Start and events
// (ExecuteStartEvent, DispatchEvents) and draws the page: the panel's head and form (RenderHtmlHeaders,
// RenderHtmlOpenForm), the master page's frame with the panel's content in its content place holder
// (GXDataAreaControl.Render: RenderHtmlContent) and the end of the form (RenderHtmlCloseForm).
// A web component (GXWebComponent) is drawn inside a panel (componentprepare, componentstart,
// componentdraw); a web procedure (GXWebProcedure) answers the request itself.
using System;
using GeneXus.Application;

namespace GeneXus.Http
{
	public partial class GXDataArea : GXHttpHandler
	{
		protected GXMasterPage MasterPageObj;

		/// <summary>The panel's Start (parameters, posted values, Start event); returns 1 in an ajax call.</summary>
		public virtual short ExecuteStartEvent() => 0;

		public virtual void DispatchEvents()
		{
		}

		public virtual bool HasEnterEvent() => false;

		public virtual void RenderHtmlHeaders()
		{
		}

		public virtual void RenderHtmlOpenForm()
		{
		}

		public virtual void RenderHtmlContent()
		{
		}

		public virtual void RenderHtmlCloseForm()
		{
		}

		public virtual GXWebForm GetForm() => null;

		public virtual string GetSelfLink() => "";

		public virtual void GXEnter()
		{
		}
	}

	public partial class GXMasterPage : GXHttpHandler
	{
		GXDataArea dataArea;
		bool showWhenPopUp;

		/// <summary>
		/// Pairs the master page with the panel it frames (and whether it shows when the panel is a pop-up). On a
		/// page request the master page runs the panel's Start and events before it draws the page: what the
		/// panel draws till then is kept for its content (GxContext.KeepOutput).
		/// </summary>
		public void setDataArea(GXDataArea dataArea, bool showMPWhenPopUp)
		{
			this.dataArea = dataArea;
			showWhenPopUp = showMPWhenPopUp;
			if (!dataArea.context.isAjaxRequest())
				(dataArea.context as GxContext)?.KeepOutput();
		}

		public GXDataArea getDataAreaObject() => dataArea;

		protected bool ShowMPWhenPopUp() => showWhenPopUp;

		/// <summary>The master page's own style sheets (written in the panel's head).</summary>
		public virtual void master_styles()
		{
		}
	}

	/// <summary>The content place holder of a master page: where the panel's content is drawn.</summary>
	public partial class GXDataAreaControl
	{
		GXDataArea dataArea;

		public void setDataArea(GXDataArea dataArea) => this.dataArea = dataArea;

		public GXDataArea getDataArea() => dataArea;

		/// <summary>Draws the panel's content (its events have run: ExecuteStartEvent, DispatchEvents), beginning with what they drew.</summary>
		public void Render(IGxContext context)
		{
			if (dataArea == null)
				return;
			GxContext own = dataArea.context as GxContext;
			if (own == null)
				dataArea.RenderHtmlContent();
			else
				own.DrawContent(dataArea.RenderHtmlContent);
		}
	}

	public partial class GXWebComponent : GXHttpHandler
	{
		bool justCreated;

		/// <summary>The component's name on its panel (its class's name in upper case).</summary>
		public string Name { get; set; } = "";

		/// <summary>Creates the component's objects, as its webExecute does when it runs alone.</summary>
		public void ComponentInit()
		{
			createObjects();
			initialize();
		}

		/// <summary>The component is new on its panel (created in this request): its posted values are not its own.</summary>
		public void setjustcreated() => justCreated = true;

		public bool GetJustCreated() => justCreated;

		/// <summary>Whether the component's parameters came in its URL (it runs alone): never, it runs on its panel.</summary>
		protected bool IsUrlCreated() => false;

		/// <summary>Keeps the component's messages: they are drawn by its own gx_msg_list, with its prefix.</summary>
		protected void SaveComponentMsgList(string prefix)
		{
		}

		public virtual void SetPrefix(string prefix)
		{
		}

		public virtual void componentprepare(object[] parms)
		{
		}

		public virtual void componentbind(object[] values)
		{
		}

		public virtual void componentrestorestate(string prefix, string subfilePrefix)
		{
		}

		public virtual void componentstart()
		{
		}

		public virtual void componentprocess(string prefix, string subfilePrefix, string eventName)
		{
		}

		public virtual void componentdraw()
		{
		}

		public virtual void componentjscripts()
		{
		}

		public virtual void componentthemes()
		{
		}

		public virtual string getstring(string control) => "";
	}

	/// <summary>The component of a panel's component place holder that holds none: draws nothing.</summary>
	public partial class GXNullWebComponent : GXWebComponent
	{
	}

	/// <summary>A web procedure: a procedure that answers the request itself (its webExecute writes the response).</summary>
	public partial class GXWebProcedure : GXHttpHandler
	{
	}
}
