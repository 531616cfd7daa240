/*
 * Holds one CAERangoSucursalesItem entry of the SDTRegistroCAE.CAE list: the string Caesucapodo,
 * two int values Caesucnroini and Caesucnrofin, the short CAETpoEmissao and a long EmpCodigo. Its
 * XmlRoot name is the type name the parent passes when it builds its GXBaseCollection, which links
 * the two classes. Each setter stores its value and calls SetDirty, and ToJSON writes all five
 * values under their XML names.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTRegistroCAE.CAE.CAERangoSucursalesItem")]
   [XmlType(TypeName="SDTRegistroCAE.CAE.CAERangoSucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem : GxUserType
   {
      /// <summary>
      /// Only the string field needs a value; the int, short and long fields start at zero.
      /// </summary>
      public SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucapodo = "";
      }

      /// <summary>
      /// Stores the context, then lets initialize set the string to empty.
      /// </summary>
      public SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Uses one static table shared by every instance, created on first call; a key not present
      /// maps to null.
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
      /// Writes all five values every time, including zeros and the empty string on a new object.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("Caesucapodo", gxTpr_Caesucapodo, false);
         AddObjectProperty("Caesucnrofin", gxTpr_Caesucnrofin, false);
         AddObjectProperty("Caesucnroini", gxTpr_Caesucnroini, false);
         AddObjectProperty("CAETpoEmissao", gxTpr_Caetpoemissao, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="Caesucapodo" )]
      [XmlElement(ElementName="Caesucapodo"  )]
      public string gxTpr_Caesucapodo
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucapodo ;
         }
         // The dirty name Caesucapodo matches the element name here, but CAETpoEmissao below is
         // recorded as Caetpoemissao.
         set {
            gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucapodo = value;
            SetDirty("Caesucapodo");
         }
      }

      /// <summary>
      /// Caesucnrofin and Caesucnroini are plain ints; this class enforces no range or ordering
      /// between them.
      /// </summary>
      [SoapElement(ElementName="Caesucnrofin" )]
      [XmlElement(ElementName="Caesucnrofin"  )]
      public int gxTpr_Caesucnrofin
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucnrofin ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucnrofin = value;
            SetDirty("Caesucnrofin");
         }
      }

      [SoapElement(ElementName="Caesucnroini" )]
      [XmlElement(ElementName="Caesucnroini"  )]
      public int gxTpr_Caesucnroini
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucnroini ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucnroini = value;
            SetDirty("Caesucnroini");
         }
      }

      [SoapElement(ElementName="CAETpoEmissao" )]
      [XmlElement(ElementName="CAETpoEmissao"  )]
      public short gxTpr_Caetpoemissao
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caetpoemissao ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caetpoemissao = value;
            SetDirty("Caetpoemissao");
         }
      }

      /// <summary>
      /// EmpCodigo is stored on each entry separately from any value the parent object holds.
      /// </summary>
      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the string; the numeric fields keep whatever they hold.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucapodo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucapodo ;
      protected int gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucnrofin ;
      protected int gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caesucnroini ;
      protected short gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Caetpoemissao ;
      protected long gxTv_SdtSDTRegistroCAE_CAE_CAERangoSucursalesItem_Empcodigo ;
      #endregion
   }
}
