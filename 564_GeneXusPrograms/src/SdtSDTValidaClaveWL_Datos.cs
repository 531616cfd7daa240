/*
 * Holds two strings, ChaveParceiro and Chavewhitelabel, as a serializable GeneXus user type that
 * appears as the Datos element of SDTValidaClaveWL. Both values start empty in either constructor,
 * and each setter passes its property name to SetDirty. ToJSON writes both keys every time,
 * ChaveParceiro first and then Chavewhitelabel, so an unset object serializes as two empty
 * strings.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTValidaClaveWL.Datos")]
   [XmlType(TypeName="SDTValidaClaveWL.Datos" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTValidaClaveWL_Datos : GxUserType
   {
      public SdtSDTValidaClaveWL_Datos( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTValidaClaveWL_Datos_Chaveparceiro = "";
         gxTv_SdtSDTValidaClaveWL_Datos_Chavewhitelabel = "";
      }

      public SdtSDTValidaClaveWL_Datos( IGxContext context )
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
      /// The keys keep the XML casing, ChaveParceiro with a capital P and Chavewhitelabel in lower
      /// case. The names passed to SetDirty are Chaveparceiro and Chavewhitelabel. Renaming one set
      /// does not rename the other.
      /// </summary>
      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("Chavewhitelabel", gxTpr_Chavewhitelabel, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDTValidaClaveWL_Datos_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDTValidaClaveWL_Datos_Chaveparceiro = value;
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="Chavewhitelabel" )]
      [XmlElement(ElementName="Chavewhitelabel"  )]
      public string gxTpr_Chavewhitelabel
      {
         get {
            return gxTv_SdtSDTValidaClaveWL_Datos_Chavewhitelabel ;
         }
         set {
            gxTv_SdtSDTValidaClaveWL_Datos_Chavewhitelabel = value;
            SetDirty("Chavewhitelabel");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTValidaClaveWL_Datos_Chaveparceiro = "";
         gxTv_SdtSDTValidaClaveWL_Datos_Chavewhitelabel = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      /// <summary>
      /// These can only be null if a caller assigns null through a setter, because both
      /// constructors replace the default null with an empty string.
      /// </summary>
      protected string gxTv_SdtSDTValidaClaveWL_Datos_Chaveparceiro ;
      protected string gxTv_SdtSDTValidaClaveWL_Datos_Chavewhitelabel ;
      #endregion
   }
}
