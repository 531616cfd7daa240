/*
 * Holds one item with a long code, Pdecodigo, and a string, Pdeapodo, for the GeneXus runtime to
 * carry through XML, SOAP and JSON. The code starts at zero in both constructors. The string is
 * set to empty only by initialize, and only the context constructor calls initialize, so after the
 * parameterless constructor the string is null. Setters store the value and then call SetDirty,
 * and ToJSON writes the code before the string.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// Unlike the class name, the root name and the type name leave out the SDTDadosPDE prefix.
   /// </summary>
   [XmlRoot(ElementName="SDTDadosPDEItem")]
   [XmlType(TypeName="SDTDadosPDEItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDadosPDE_SDTDadosPDEItem : GxUserType
   {
      public SdtSDTDadosPDE_SDTDadosPDEItem( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTDadosPDE_SDTDadosPDEItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static mapper starts empty and nothing here adds to it, so every key looks up to null.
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
         AddObjectProperty("PdeCodigo", gxTpr_Pdecodigo, false);
         AddObjectProperty("PdeApodo", gxTpr_Pdeapodo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="PdeCodigo" )]
      [XmlElement(ElementName="PdeCodigo"  )]
      public long gxTpr_Pdecodigo
      {
         get {
            return gxTv_SdtSDTDadosPDE_SDTDadosPDEItem_Pdecodigo ;
         }
         set {
            gxTv_SdtSDTDadosPDE_SDTDadosPDEItem_Pdecodigo = value;
            SetDirty("Pdecodigo");
         }
      }

      [SoapElement(ElementName="PdeApodo" )]
      [XmlElement(ElementName="PdeApodo"  )]
      public string gxTpr_Pdeapodo
      {
         get {
            return gxTv_SdtSDTDadosPDE_SDTDadosPDEItem_Pdeapodo ;
         }
         set {
            gxTv_SdtSDTDadosPDE_SDTDadosPDEItem_Pdeapodo = value;
            SetDirty("Pdeapodo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDadosPDE_SDTDadosPDEItem_Pdeapodo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected long gxTv_SdtSDTDadosPDE_SDTDadosPDEItem_Pdecodigo ;
      protected string gxTv_SdtSDTDadosPDE_SDTDadosPDEItem_Pdeapodo ;
      #endregion
   }
}
