/*
 * Holds one record of nine values, among them an id and a text string alongside fields prefixed
 * Emp. It maps them to the XML element Item in the Results namespace and to JSON. Each setter
 * stores into its own protected field and reports a name to SetDirty; getters return the field
 * with no conversion. Both constructors leave the five strings empty, so a new object writes empty
 * strings rather than null for them, and the numeric fields start at zero.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="Item")]
   [XmlType(TypeName="Item" , Namespace="Results")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDT_Empresas_Combo_Item : GxUserType
   {
      /// <summary>
      /// Unlike most records in this set, this constructor fills the strings itself with the same
      /// values initialize assigns. A new string field has to be added in both places, or the two
      /// construction paths will differ.
      /// </summary>
      public SdtSDT_Empresas_Combo_Item( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDT_Empresas_Combo_Item_Empcasaprincipal = "";
         gxTv_SdtSDT_Empresas_Combo_Item_Empnomsucursal = "";
         gxTv_SdtSDT_Empresas_Combo_Item_Razaosocial = "";
         gxTv_SdtSDT_Empresas_Combo_Item_Ruc = "";
         gxTv_SdtSDT_Empresas_Combo_Item_Text = "";
      }

      /// <summary>
      /// Sets context first, then runs initialize, which gives the same empty strings as the
      /// parameterless constructor.
      /// </summary>
      public SdtSDT_Empresas_Combo_Item( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is shared by all instances and never filled in this class, so the result
      /// is null for every key.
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
      /// Writes all nine keys in this order. The keys id and text are lower case and RUC is upper
      /// case, so consumers must match that exact casing. includeState is not read.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpAmbiente", gxTpr_Empambiente, false);
         AddObjectProperty("EmpCasaPrincipal", gxTpr_Empcasaprincipal, false);
         AddObjectProperty("EmpCodDGISucursal", gxTpr_Empcoddgisucursal, false);
         AddObjectProperty("EmpNomSucursal", gxTpr_Empnomsucursal, false);
         AddObjectProperty("EmpSucStatus", gxTpr_Empsucstatus, false);
         AddObjectProperty("id", gxTpr_Id, false);
         AddObjectProperty("RazaoSocial", gxTpr_Razaosocial, false);
         AddObjectProperty("RUC", gxTpr_Ruc, false);
         AddObjectProperty("text", gxTpr_Text, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// This short is zero until set and accepts any value from -32768 to 32767 without a check;
      /// EmpSucStatus behaves the same way.
      /// </summary>
      [SoapElement(ElementName="EmpAmbiente" )]
      [XmlElement(ElementName="EmpAmbiente"  )]
      public short gxTpr_Empambiente
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Empambiente ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Empambiente = value;
            SetDirty("Empambiente");
         }
      }

      [SoapElement(ElementName="EmpCasaPrincipal" )]
      [XmlElement(ElementName="EmpCasaPrincipal"  )]
      public string gxTpr_Empcasaprincipal
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Empcasaprincipal ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Empcasaprincipal = value;
            SetDirty("Empcasaprincipal");
         }
      }

      /// <summary>
      /// Stored as a long, so values beyond the int range fit; it is zero when never set.
      /// </summary>
      [SoapElement(ElementName="EmpCodDGISucursal" )]
      [XmlElement(ElementName="EmpCodDGISucursal"  )]
      public long gxTpr_Empcoddgisucursal
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Empcoddgisucursal ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Empcoddgisucursal = value;
            SetDirty("Empcoddgisucursal");
         }
      }

      [SoapElement(ElementName="EmpNomSucursal" )]
      [XmlElement(ElementName="EmpNomSucursal"  )]
      public string gxTpr_Empnomsucursal
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Empnomsucursal ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Empnomsucursal = value;
            SetDirty("Empnomsucursal");
         }
      }

      [SoapElement(ElementName="EmpSucStatus" )]
      [XmlElement(ElementName="EmpSucStatus"  )]
      public short gxTpr_Empsucstatus
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Empsucstatus ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Empsucstatus = value;
            SetDirty("Empsucstatus");
         }
      }

      /// <summary>
      /// The JSON and XML name is the lower-case id, while SetDirty receives Id.
      /// </summary>
      [SoapElement(ElementName="id" )]
      [XmlElement(ElementName="id"  )]
      public long gxTpr_Id
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Id ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Id = value;
            SetDirty("Id");
         }
      }

      [SoapElement(ElementName="RazaoSocial" )]
      [XmlElement(ElementName="RazaoSocial"  )]
      public string gxTpr_Razaosocial
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Razaosocial ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Razaosocial = value;
            SetDirty("Razaosocial");
         }
      }

      [SoapElement(ElementName="RUC" )]
      [XmlElement(ElementName="RUC"  )]
      public string gxTpr_Ruc
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Ruc ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Ruc = value;
            SetDirty("Ruc");
         }
      }

      /// <summary>
      /// Nothing derives text from the other fields; callers must set it themselves, and it is
      /// written under a lower-case key.
      /// </summary>
      [SoapElement(ElementName="text" )]
      [XmlElement(ElementName="text"  )]
      public string gxTpr_Text
      {
         get {
            return gxTv_SdtSDT_Empresas_Combo_Item_Text ;
         }
         set {
            gxTv_SdtSDT_Empresas_Combo_Item_Text = value;
            SetDirty("Text");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the five strings. The numeric fields keep their current values, so calling
      /// this on an object already in use is not a full reset.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDT_Empresas_Combo_Item_Empcasaprincipal = "";
         gxTv_SdtSDT_Empresas_Combo_Item_Empnomsucursal = "";
         gxTv_SdtSDT_Empresas_Combo_Item_Razaosocial = "";
         gxTv_SdtSDT_Empresas_Combo_Item_Ruc = "";
         gxTv_SdtSDT_Empresas_Combo_Item_Text = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDT_Empresas_Combo_Item_Empambiente ;
      protected string gxTv_SdtSDT_Empresas_Combo_Item_Empcasaprincipal ;
      protected long gxTv_SdtSDT_Empresas_Combo_Item_Empcoddgisucursal ;
      protected string gxTv_SdtSDT_Empresas_Combo_Item_Empnomsucursal ;
      protected short gxTv_SdtSDT_Empresas_Combo_Item_Empsucstatus ;
      protected long gxTv_SdtSDT_Empresas_Combo_Item_Id ;
      protected string gxTv_SdtSDT_Empresas_Combo_Item_Razaosocial ;
      protected string gxTv_SdtSDT_Empresas_Combo_Item_Ruc ;
      protected string gxTv_SdtSDT_Empresas_Combo_Item_Text ;
      #endregion
   }
}
