/*
 * Holds one SDTMonitorAlerta record, two strings (Detalhes, Mensagem) and a short TIPO, and
 * exposes them to XML, SOAP and JSON. Setters store the value and report a field name to SetDirty.
 * ToJSON reads through the getters, so it always writes the current values. Both string fields
 * start as empty strings in either constructor path, while TIPO starts at 0 by language default.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTMonitorAlerta")]
   [XmlType(TypeName="SDTMonitorAlerta" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTMonitorAlerta : GxUserType
   {
      /// <summary>
      /// Needed by XmlSerializer; it empties both strings but leaves context unassigned and does
      /// not call initialize.
      /// </summary>
      public SdtSDTMonitorAlerta( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTMonitorAlerta_Detalhes = "";
         gxTv_SdtSDTMonitorAlerta_Mensagem = "";
      }

      public SdtSDTMonitorAlerta( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Lazily creates the static table, which nothing in this class fills, so every lookup
      /// returns null.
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

      /// <summary>
      /// The JSON key for the short is the upper-case TIPO, matching its XML name, although its
      /// setter reports Tipo to SetDirty; a fresh object writes "", "" and 0.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Detalhes", gxTpr_Detalhes, false);
         AddObjectProperty("Mensagem", gxTpr_Mensagem, false);
         AddObjectProperty("TIPO", gxTpr_Tipo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Detalhes" )]
      [XmlElement(ElementName="Detalhes"  )]
      public string gxTpr_Detalhes
      {
         get {
            return gxTv_SdtSDTMonitorAlerta_Detalhes ;
         }
         set {
            gxTv_SdtSDTMonitorAlerta_Detalhes = value;
            SetDirty("Detalhes");
         }
      }

      [SoapElement(ElementName="Mensagem" )]
      [XmlElement(ElementName="Mensagem"  )]
      public string gxTpr_Mensagem
      {
         get {
            return gxTv_SdtSDTMonitorAlerta_Mensagem ;
         }
         set {
            gxTv_SdtSDTMonitorAlerta_Mensagem = value;
            SetDirty("Mensagem");
         }
      }

      /// <summary>
      /// A short holds only -32768 to 32767, so a wider value must be narrowed by the caller before
      /// assignment.
      /// </summary>
      [SoapElement(ElementName="TIPO" )]
      [XmlElement(ElementName="TIPO"  )]
      public short gxTpr_Tipo
      {
         get {
            return gxTv_SdtSDTMonitorAlerta_Tipo ;
         }
         set {
            gxTv_SdtSDTMonitorAlerta_Tipo = value;
            SetDirty("Tipo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings; the short is left as it is, which right after construction is
      /// 0.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTMonitorAlerta_Detalhes = "";
         gxTv_SdtSDTMonitorAlerta_Mensagem = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTMonitorAlerta_Detalhes ;
      protected string gxTv_SdtSDTMonitorAlerta_Mensagem ;
      protected short gxTv_SdtSDTMonitorAlerta_Tipo ;
      #endregion
   }
}
