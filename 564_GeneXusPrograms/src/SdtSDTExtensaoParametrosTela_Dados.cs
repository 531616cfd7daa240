/*
 * Holds a single short value, valueCombo, that is nested as the Dados element of
 * SdtSDTExtensaoParametrosTela. The setter stores the value and calls SetDirty. ToJSON always
 * emits the key, which is 0 until it is set.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTExtensaoParametrosTela.Dados")]
   [XmlType(TypeName="SDTExtensaoParametrosTela.Dados" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTExtensaoParametrosTela_Dados : GxUserType
   {
      /// <summary>
      /// Nothing needs initializing: the only field is a short that already defaults to 0.
      /// </summary>
      public SdtSDTExtensaoParametrosTela_Dados( )
      {
         /* Constructor for serialization */
      }

      public SdtSDTExtensaoParametrosTela_Dados( IGxContext context )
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

      public override void ToJSON( bool includeState)
      {
         AddObjectProperty("valueCombo", gxTpr_Valuecombo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      /// <summary>
      /// The element and JSON key are spelled valueCombo, starting with a lowercase letter, and
      /// must keep that exact spelling. The value is limited to the short range -32768 to 32767.
      /// </summary>
      [SoapElement(ElementName="valueCombo" )]
      [XmlElement(ElementName="valueCombo"  )]
      public short gxTpr_Valuecombo
      {
         get {
            return gxTv_SdtSDTExtensaoParametrosTela_Dados_Valuecombo ;
         }
         set {
            gxTv_SdtSDTExtensaoParametrosTela_Dados_Valuecombo = value;
            SetDirty("Valuecombo");
         }
      }

      #endregion

      #region Initialization

      /// <summary>
      /// Nothing to reset, because there are no string or date fields.
      /// </summary>
      public void initialize( )
      {
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected short gxTv_SdtSDTExtensaoParametrosTela_Dados_Valuecombo ;
      #endregion
   }
}
