/*
 * Runs the E385N2 routine when the page starts, then returns early if that routine set
 * returnInSub.
 */
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Images;
using GeneXus.Programs;

using System.Web;
using System.Web.UI;

namespace GeneXus.Programs {
	public partial class renvivel026 : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState {
		protected void GXStart()
		{
			E385N2 ();
			if (returnInSub) return;
		}
	}
}
