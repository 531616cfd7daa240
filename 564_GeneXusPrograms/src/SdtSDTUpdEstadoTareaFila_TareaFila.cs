/*
 * Holds one row of the update structure: an error text, a state string and a long number, each
 * kept in a protected field and reached through a property whose setter also calls SetDirty. Both
 * constructors start the two strings as empty strings, so ToJSON and serialization see text rather
 * than null by default. ToJSON writes all three fields every time, with FilErrDesc first.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTUpdEstadoTareaFila.TareaFila")]
   [XmlType(TypeName="SDTUpdEstadoTareaFila.TareaFila" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTUpdEstadoTareaFila_TareaFila : GxUserType
   {
      /// <summary>
      /// Sets the same string defaults as initialize, because this constructor skips that method;
      /// context stays unassigned here.
      /// </summary>
      public SdtSDTUpdEstadoTareaFila_TareaFila( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filerrdesc = "";
         gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filestadotarea = "";
      }

      public SdtSDTUpdEstadoTareaFila_TareaFila( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static and created empty on first use; nothing in this class fills it, so the
      /// cast result is null.
      /// </summary>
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

      public override void ToJSON( bool includeState)
      {
         // The JSON keys are FilErrDesc, Filestadotarea and Filsecuencial, and only the first has
         // inner capitals; the setters pass Filerrdesc, Filestadotarea and Filsecuencial to
         // SetDirty.
         AddObjectProperty("FilErrDesc", gxTpr_Filerrdesc, false);
         AddObjectProperty("Filestadotarea", gxTpr_Filestadotarea, false);
         AddObjectProperty("Filsecuencial", gxTpr_Filsecuencial, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="FilErrDesc" )]
      [XmlElement(ElementName="FilErrDesc"  )]
      public string gxTpr_Filerrdesc
      {
         get {
            return gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filerrdesc ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filerrdesc = value;
            SetDirty("Filerrdesc");
         }
      }

      [SoapElement(ElementName="Filestadotarea" )]
      [XmlElement(ElementName="Filestadotarea"  )]
      public string gxTpr_Filestadotarea
      {
         get {
            return gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filestadotarea ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filestadotarea = value;
            SetDirty("Filestadotarea");
         }
      }

      /// <summary>
      /// The number is a long whose default is 0, so a row sent without it being set is written
      /// with Filsecuencial 0.
      /// </summary>
      [SoapElement(ElementName="Filsecuencial" )]
      [XmlElement(ElementName="Filsecuencial"  )]
      public long gxTpr_Filsecuencial
      {
         get {
            return gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filsecuencial ;
         }
         set {
            gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filsecuencial = value;
            SetDirty("Filsecuencial");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filerrdesc = "";
         gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filestadotarea = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filerrdesc ;
      protected string gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filestadotarea ;
      protected long gxTv_SdtSDTUpdEstadoTareaFila_TareaFila_Filsecuencial ;
      #endregion
   }
}
