/*
 * Carries a RUC string with a boolean flag, a short total, a user-type string and a list of long
 * codes for XML and JSON exchange. Setters write the backing field and call SetDirty. The code
 * list has two properties over one field, an XML array view and a code view, and both create an
 * empty list on first read. ToJSON emits the list only when the field is non-null, so whether the
 * list appears in the JSON depends on whether anything has touched it.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTContagemEmpresasLicenciamento")]
   [XmlType(TypeName="SDTContagemEmpresasLicenciamento" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTContagemEmpresasLicenciamento : GxUserType
   {
      /// <summary>
      /// Blanks both strings for XmlSerializer. The code list stays null until a getter or setter
      /// touches it.
      /// </summary>
      public SdtSDTContagemEmpresasLicenciamento( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTContagemEmpresasLicenciamento_Empruc = "";
         gxTv_SdtSDTContagemEmpresasLicenciamento_Usrtipo = "";
      }

      /// <summary>
      /// Stores the context and calls initialize, which blanks the same two strings.
      /// </summary>
      public SdtSDTContagemEmpresasLicenciamento( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// The static table is never filled in this class, so every lookup returns null.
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
      /// The four scalars are always written. The list check reads the field, not the property, so
      /// the check itself creates nothing. An untouched instance omits Usuempcodigo, while one
      /// whose getter was read even once emits an empty array.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("EmpRuc", gxTpr_Empruc, false);
         AddObjectProperty("Isfiltroruc", gxTpr_Isfiltroruc, false);
         AddObjectProperty("TotalRegistros", gxTpr_Totalregistros, false);
         AddObjectProperty("UsrTipo", gxTpr_Usrtipo, false);
         if ( gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo != null )
         {
            AddObjectProperty("Usuempcodigo", gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo, false);
         }
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="EmpRuc" )]
      [XmlElement(ElementName="EmpRuc"  )]
      public string gxTpr_Empruc
      {
         get {
            return gxTv_SdtSDTContagemEmpresasLicenciamento_Empruc ;
         }
         set {
            gxTv_SdtSDTContagemEmpresasLicenciamento_Empruc = value;
            SetDirty("Empruc");
         }
      }

      [SoapElement(ElementName="Isfiltroruc" )]
      [XmlElement(ElementName="Isfiltroruc"  )]
      public bool gxTpr_Isfiltroruc
      {
         get {
            return gxTv_SdtSDTContagemEmpresasLicenciamento_Isfiltroruc ;
         }
         set {
            gxTv_SdtSDTContagemEmpresasLicenciamento_Isfiltroruc = value;
            SetDirty("Isfiltroruc");
         }
      }

      /// <summary>
      /// TotalRegistros is a short, so counts above 32767 do not fit.
      /// </summary>
      [SoapElement(ElementName="TotalRegistros" )]
      [XmlElement(ElementName="TotalRegistros"  )]
      public short gxTpr_Totalregistros
      {
         get {
            return gxTv_SdtSDTContagemEmpresasLicenciamento_Totalregistros ;
         }
         set {
            gxTv_SdtSDTContagemEmpresasLicenciamento_Totalregistros = value;
            SetDirty("Totalregistros");
         }
      }

      [SoapElement(ElementName="UsrTipo" )]
      [XmlElement(ElementName="UsrTipo"  )]
      public string gxTpr_Usrtipo
      {
         get {
            return gxTv_SdtSDTContagemEmpresasLicenciamento_Usrtipo ;
         }
         set {
            gxTv_SdtSDTContagemEmpresasLicenciamento_Usrtipo = value;
            SetDirty("Usrtipo");
         }
      }

      /// <summary>
      /// XML view of the list, serialized as an Usuempcodigo element holding one non-nil Item
      /// element per value. Its setter does not call SetDirty.
      /// </summary>
      [SoapElement(ElementName="Usuempcodigo" )]
      [XmlArray(ElementName="Usuempcodigo"  )]
      [XmlArrayItemAttribute(ElementName="Item" , IsNullable=false )]
      public GxSimpleCollection<long> gxTpr_Usuempcodigo_GxSimpleCollection
      {
         get {
            if ( gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo == null )
            {
               gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo = new GxSimpleCollection<long>();
            }
            return gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo ;
         }
         set {
            gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo = value;
         }
      }

      /// <summary>
      /// Code view over the same field. Assigning through it calls SetDirty. Assigning null is
      /// allowed, after which the next read creates a fresh empty list.
      /// </summary>
      [SoapIgnore]
      [XmlIgnore]
      public GxSimpleCollection<long> gxTpr_Usuempcodigo
      {
         get {
            if ( gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo == null )
            {
               gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo = new GxSimpleCollection<long>();
            }
            return gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo ;
         }
         set {
            gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo = value;
            SetDirty("Usuempcodigo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Resets only the two strings. The flag, the total and the list keep their values when this
      /// is called again.
      /// </summary>
      public void initialize( )
      {
         gxTv_SdtSDTContagemEmpresasLicenciamento_Empruc = "";
         gxTv_SdtSDTContagemEmpresasLicenciamento_Usrtipo = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTContagemEmpresasLicenciamento_Empruc ;
      protected bool gxTv_SdtSDTContagemEmpresasLicenciamento_Isfiltroruc ;
      protected short gxTv_SdtSDTContagemEmpresasLicenciamento_Totalregistros ;
      protected string gxTv_SdtSDTContagemEmpresasLicenciamento_Usrtipo ;
      protected GxSimpleCollection<long> gxTv_SdtSDTContagemEmpresasLicenciamento_Usuempcodigo=null ;
      #endregion
   }
}
