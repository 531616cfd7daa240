/*
 * Holds one record made of an int code and a description, and moves it between its properties,
 * JSON and XML under the element names CodRetCodigo and CodRetDescripcion. Both constructors leave
 * the description as an empty string and the code at 0. Every property write stores the value and
 * then calls SetDirty with that field's name.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   /// <summary>
   /// A withholding code of TNUC046 (its code and description), as pdig049 lists them for renvivel035's suggest list.
   /// </summary>
   [XmlRoot(ElementName="SDTDIG049_Item")]
   [XmlType(TypeName="SDTDIG049_Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTDIG049_SDTDIG049_Item : GxUserType
   {
      public SdtSDTDIG049_SDTDIG049_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTDIG049_SDTDIG049_Item_Codretdescripcion = "";
      }

      /// <summary>
      /// Keeps the context first and then runs initialize. That gives the description the same
      /// empty-string start as the parameterless constructor, while the code stays at the C#
      /// default of 0.
      /// </summary>
      public SdtSDTDIG049_SDTDIG049_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The table is static, so every object of this type shares one instance, and it is built on
      /// the first call. A Hashtable lookup of an absent name gives null, and the string cast
      /// passes that null through.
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
         // Writes the two keys in a fixed order, under the same names the XML attributes use, so
         // JSON and XML carry matching keys.
         AddObjectProperty("CodRetCodigo", gxTpr_Codretcodigo, false);
         AddObjectProperty("CodRetDescripcion", gxTpr_Codretdescripcion, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="CodRetCodigo" )]
      [XmlElement(ElementName="CodRetCodigo"  )]
      public int gxTpr_Codretcodigo
      {
         get {
            return gxTv_SdtSDTDIG049_SDTDIG049_Item_Codretcodigo ;
         }
         // Any int is accepted, zero and negatives included, since nothing here checks the range
         // before SetDirty receives "Codretcodigo".
         set {
            gxTv_SdtSDTDIG049_SDTDIG049_Item_Codretcodigo = value;
            SetDirty("Codretcodigo");
         }
      }

      [SoapElement(ElementName="CodRetDescripcion" )]
      [XmlElement(ElementName="CodRetDescripcion"  )]
      public string gxTpr_Codretdescripcion
      {
         get {
            return gxTv_SdtSDTDIG049_SDTDIG049_Item_Codretdescripcion ;
         }
         // A null assigned here is stored as is; only the constructors and initialize put the
         // empty string in place.
         set {
            gxTv_SdtSDTDIG049_SDTDIG049_Item_Codretdescripcion = value;
            SetDirty("Codretdescripcion");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTDIG049_SDTDIG049_Item_Codretdescripcion = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected int gxTv_SdtSDTDIG049_SDTDIG049_Item_Codretcodigo ;
      protected string gxTv_SdtSDTDIG049_SDTDIG049_Item_Codretdescripcion ;
      #endregion
   }
}
