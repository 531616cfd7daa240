/*
 * Represents one entry of a company selection list as a serializable GeneXus user type. It holds
 * four descriptive strings, a display text, and two long values for a code and a position. Setters
 * write the backing field and then call SetDirty with the property name. ToJSON reads every value
 * through its getter, so the JSON always carries all seven members. Both constructor paths set the
 * five strings to empty text, and the two longs start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTComboEmpresas.Item")]
   [XmlType(TypeName="SDTComboEmpresas.Item" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTComboEmpresas_Item : GxUserType
   {
      /// <summary>
      /// Serialization constructor. It lists the five string defaults itself instead of calling
      /// initialize, so the two lists must stay identical.
      /// </summary>
      public SdtSDTComboEmpresas_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTComboEmpresas_Item_Empapelido = "";
         gxTv_SdtSDTComboEmpresas_Item_Empcodigolink = "";
         gxTv_SdtSDTComboEmpresas_Item_Empnomfantasia = "";
         gxTv_SdtSDTComboEmpresas_Item_Empruc = "";
         gxTv_SdtSDTComboEmpresas_Item_Texto = "";
      }

      /// <summary>
      /// Assigns the context and then runs initialize, which gives the same starting state as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDTComboEmpresas_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Creates the static table once, on demand. This class never adds to it, so a call like
      /// JsonMap("Texto") misses and the cast returns null.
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
      /// The calls follow the case-insensitive alphabetical order of the names, from Empapelido to
      /// Texto. includeState is not used, so both overloads write the same output.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Empapelido", gxTpr_Empapelido, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         AddObjectProperty("Empcodigolink", gxTpr_Empcodigolink, false);
         AddObjectProperty("Empnomfantasia", gxTpr_Empnomfantasia, false);
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("Index", gxTpr_Index, false);
         AddObjectProperty("Texto", gxTpr_Texto, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// Here the XML and JSON name keeps lowercase after Emp, and the SetDirty key "Empapelido"
      /// matches it exactly.
      /// </summary>
      [SoapElement(ElementName="Empapelido" )]
      [XmlElement(ElementName="Empapelido"  )]
      public string gxTpr_Empapelido
      {
         get {
            return gxTv_SdtSDTComboEmpresas_Item_Empapelido ;
         }
         set {
            gxTv_SdtSDTComboEmpresas_Item_Empapelido = value;
            SetDirty("Empapelido");
         }
      }

      /// <summary>
      /// EmpCodigo and Index are long, not int, so values above 2,147,483,647 fit without overflow.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTComboEmpresas_Item_Empcodigo ;
         }
         set {
            gxTv_SdtSDTComboEmpresas_Item_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      [SoapElement(ElementName="Empcodigolink" )]
      [XmlElement(ElementName="Empcodigolink"  )]
      public string gxTpr_Empcodigolink
      {
         get {
            return gxTv_SdtSDTComboEmpresas_Item_Empcodigolink ;
         }
         set {
            gxTv_SdtSDTComboEmpresas_Item_Empcodigolink = value;
            SetDirty("Empcodigolink");
         }
      }

      [SoapElement(ElementName="Empnomfantasia" )]
      [XmlElement(ElementName="Empnomfantasia"  )]
      public string gxTpr_Empnomfantasia
      {
         get {
            return gxTv_SdtSDTComboEmpresas_Item_Empnomfantasia ;
         }
         set {
            gxTv_SdtSDTComboEmpresas_Item_Empnomfantasia = value;
            SetDirty("Empnomfantasia");
         }
      }

      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTComboEmpresas_Item_Empruc ;
         }
         set {
            gxTv_SdtSDTComboEmpresas_Item_Empruc = value;
            SetDirty("Empruc");
         }
      }

      /// <summary>
      /// Index is a plain stored value. Nothing in this class ties it to the item's place in any
      /// list.
      /// </summary>
      [SoapElement(ElementName="Index" )]
      [XmlElement(ElementName="Index"  )]
      public long gxTpr_Index
      {
         get {
            return gxTv_SdtSDTComboEmpresas_Item_Index ;
         }
         set {
            gxTv_SdtSDTComboEmpresas_Item_Index = value;
            SetDirty("Index");
         }
      }

      [SoapElement(ElementName="Texto" )]
      [XmlElement(ElementName="Texto"  )]
      public string gxTpr_Texto
      {
         get {
            return gxTv_SdtSDTComboEmpresas_Item_Texto ;
         }
         set {
            gxTv_SdtSDTComboEmpresas_Item_Texto = value;
            SetDirty("Texto");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five strings. EmpCodigo and Index keep their current values if this is
      /// called again on a used item.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTComboEmpresas_Item_Empapelido = "";
         gxTv_SdtSDTComboEmpresas_Item_Empcodigolink = "";
         gxTv_SdtSDTComboEmpresas_Item_Empnomfantasia = "";
         gxTv_SdtSDTComboEmpresas_Item_Empruc = "";
         gxTv_SdtSDTComboEmpresas_Item_Texto = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTComboEmpresas_Item_Empapelido ;
      protected long gxTv_SdtSDTComboEmpresas_Item_Empcodigo ;
      protected string gxTv_SdtSDTComboEmpresas_Item_Empcodigolink ;
      protected string gxTv_SdtSDTComboEmpresas_Item_Empnomfantasia ;
      protected string gxTv_SdtSDTComboEmpresas_Item_Empruc ;
      protected long gxTv_SdtSDTComboEmpresas_Item_Index ;
      protected string gxTv_SdtSDTComboEmpresas_Item_Texto ;
      #endregion
   }
}
