/*
 * Holds white-label display settings: two nested objects for the header and the menu, plus four
 * strings. The nested objects are created lazily with the stored context when their getters are
 * first read. ToJSON checks the fields themselves, so a header or menu that was never touched is
 * left out of the output. All four strings start as empty strings, and every setter reports the
 * change to SetDirty.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWhiteLabel")]
   [XmlType(TypeName="SDTWhiteLabel" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWhiteLabel : GxUserType
   {
      /// <summary>
      /// The serialization constructor gives the four strings empty values but creates neither
      /// Cabecalho nor Menu and leaves context unassigned.
      /// </summary>
      public SdtSDTWhiteLabel( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWhiteLabel_Wlbappdominio = "";
         gxTv_SdtSDTWhiteLabel_Wlblinkajuda = "";
         gxTv_SdtSDTWhiteLabel_Wlbstatus = "";
         gxTv_SdtSDTWhiteLabel_Wlbusalnkproprio = "";
      }

      public SdtSDTWhiteLabel( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      public override string JsonMap( string value )
      {
         if ( mapper == null )
         {
            mapper = new Hashtable();
         }
         return (string)mapper[value] ;
      }

      public override void ToJSON( )
      {
         ToJSON( true) ;
      }

      /// <summary>
      /// includeState is not read. The four string keys are always emitted, while Cabecalho and
      /// Menu appear only when their fields are not null; for example, an object whose header was
      /// read once outputs Cabecalho and the four strings, but no Menu.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         // The field is tested rather than gxTpr_Cabecalho, because reading the property would
         // create the nested object and so force it into the output.
         if ( gxTv_SdtSDTWhiteLabel_Cabecalho != null )
         {
            AddObjectProperty("Cabecalho", gxTv_SdtSDTWhiteLabel_Cabecalho, false);
         }
         if ( gxTv_SdtSDTWhiteLabel_Menu != null )
         {
            AddObjectProperty("Menu", gxTv_SdtSDTWhiteLabel_Menu, false);
         }
         // These are written as stored; a string set to null through its setter is passed to
         // AddObjectProperty as null.
         AddObjectProperty("WLbAppDominio", gxTpr_Wlbappdominio, false);
         AddObjectProperty("WLbLinkAjuda", gxTpr_Wlblinkajuda, false);
         AddObjectProperty("WLbStatus", gxTpr_Wlbstatus, false);
         AddObjectProperty("WLbUsaLnkProprio", gxTpr_Wlbusalnkproprio, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Cabecalho" )]
      [XmlElement(ElementName="Cabecalho"  )]
      public SdtSDTWhiteLabel_Cabecalho gxTpr_Cabecalho
      {
         // The first read builds a Cabecalho through its context constructor, which sets its five
         // strings to empty strings; later reads return that same instance.
         get {
            if ( gxTv_SdtSDTWhiteLabel_Cabecalho == null )
            {
               gxTv_SdtSDTWhiteLabel_Cabecalho = new SdtSDTWhiteLabel_Cabecalho(context);
            }
            return gxTv_SdtSDTWhiteLabel_Cabecalho ;
         }
         // Assigning null here makes the next get build a fresh empty header.
         set {
            gxTv_SdtSDTWhiteLabel_Cabecalho = value;
            SetDirty("Cabecalho");
         }
      }

      [SoapElement(ElementName="Menu" )]
      [XmlElement(ElementName="Menu"  )]
      public SdtSDTWhiteLabel_Menu gxTpr_Menu
      {
         get {
            if ( gxTv_SdtSDTWhiteLabel_Menu == null )
            {
               gxTv_SdtSDTWhiteLabel_Menu = new SdtSDTWhiteLabel_Menu(context);
            }
            return gxTv_SdtSDTWhiteLabel_Menu ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Menu = value;
            SetDirty("Menu");
         }
      }

      [SoapElement(ElementName="WLbAppDominio" )]
      [XmlElement(ElementName="WLbAppDominio"  )]
      public string gxTpr_Wlbappdominio
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Wlbappdominio ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Wlbappdominio = value;
            SetDirty("Wlbappdominio");
         }
      }

      [SoapElement(ElementName="WLbLinkAjuda" )]
      [XmlElement(ElementName="WLbLinkAjuda"  )]
      public string gxTpr_Wlblinkajuda
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Wlblinkajuda ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Wlblinkajuda = value;
            SetDirty("Wlblinkajuda");
         }
      }

      [SoapElement(ElementName="WLbStatus" )]
      [XmlElement(ElementName="WLbStatus"  )]
      public string gxTpr_Wlbstatus
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Wlbstatus ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Wlbstatus = value;
            SetDirty("Wlbstatus");
         }
      }

      [SoapElement(ElementName="WLbUsaLnkProprio" )]
      [XmlElement(ElementName="WLbUsaLnkProprio"  )]
      public string gxTpr_Wlbusalnkproprio
      {
         get {
            return gxTv_SdtSDTWhiteLabel_Wlbusalnkproprio ;
         }
         set {
            gxTv_SdtSDTWhiteLabel_Wlbusalnkproprio = value;
            SetDirty("Wlbusalnkproprio");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// The nested objects are not created here; they stay null until they are read or assigned.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTWhiteLabel_Wlbappdominio = "";
         gxTv_SdtSDTWhiteLabel_Wlblinkajuda = "";
         gxTv_SdtSDTWhiteLabel_Wlbstatus = "";
         gxTv_SdtSDTWhiteLabel_Wlbusalnkproprio = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// They start as null so that ToJSON can leave out the sections nobody used.
      /// </summary>
      protected SdtSDTWhiteLabel_Cabecalho gxTv_SdtSDTWhiteLabel_Cabecalho=null ;
      protected SdtSDTWhiteLabel_Menu gxTv_SdtSDTWhiteLabel_Menu=null ;
      protected string gxTv_SdtSDTWhiteLabel_Wlbappdominio ;
      protected string gxTv_SdtSDTWhiteLabel_Wlblinkajuda ;
      protected string gxTv_SdtSDTWhiteLabel_Wlbstatus ;
      protected string gxTv_SdtSDTWhiteLabel_Wlbusalnkproprio ;
      #endregion
   }
}
