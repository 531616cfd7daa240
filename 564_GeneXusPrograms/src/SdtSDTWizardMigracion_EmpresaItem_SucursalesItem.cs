/*
 * One entry in an EmpresaItem's Sucursales list, pairing a ChaveParceiro string with a long
 * EmpCodigo. Both constructors set the string to empty and EmpCodigo starts at 0. ToJSON therefore
 * always emits both keys; for a fresh item these are ChaveParceiro "" and EmpCodigo 0.
 */
using System;
using System.Collections;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
   [XmlRoot(ElementName="SDTWizardMigracion.EmpresaItem.SucursalesItem")]
   [XmlType(TypeName="SDTWizardMigracion.EmpresaItem.SucursalesItem" , Namespace="")]
   [Serializable]
   [System.ServiceModel.XmlSerializerFormat]
   public class SdtSDTWizardMigracion_EmpresaItem_SucursalesItem : GxUserType
   {
      /// <summary>
      /// Needed by XmlSerializer. It duplicates the empty-string default from initialize, since it
      /// does not call it.
      /// </summary>
      public SdtSDTWizardMigracion_EmpresaItem_SucursalesItem( )
      {
         /* Constructor for serialization */
         gxTv_SdtSDTWizardMigracion_EmpresaItem_SucursalesItem_Chaveparceiro = "";
      }

      /// <summary>
      /// Stores context, then applies the same empty-string default as the parameterless
      /// constructor.
      /// </summary>
      public SdtSDTWizardMigracion_EmpresaItem_SucursalesItem( IGxContext context )
      {
         this.context = context;
         initialize();
      }

      #region JsonMethods
      /// <summary>
      /// Any non-null key returns null, because the private static table is only ever created here
      /// and never populated.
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
         // Both properties are read through their getters and written without null checks.
         // ChaveParceiro can only be null if a caller assigns null.
         AddObjectProperty("ChaveParceiro", gxTpr_Chaveparceiro, false);
         AddObjectProperty("EmpCodigo", gxTpr_Empcodigo, false);
         return  ;
      }

      #endregion

      #region GeneXus properties
      [SoapElement(ElementName="ChaveParceiro" )]
      [XmlElement(ElementName="ChaveParceiro"  )]
      public string gxTpr_Chaveparceiro
      {
         get {
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_SucursalesItem_Chaveparceiro ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_SucursalesItem_Chaveparceiro = value;
            // SetDirty receives "Chaveparceiro", the property spelling, which differs in case from
            // the element name ChaveParceiro.
            SetDirty("Chaveparceiro");
         }
      }

      [SoapElement(ElementName="EmpCodigo" )]
      [XmlElement(ElementName="EmpCodigo"  )]
      public long gxTpr_Empcodigo
      {
         get {
            return gxTv_SdtSDTWizardMigracion_EmpresaItem_SucursalesItem_Empcodigo ;
         }
         set {
            gxTv_SdtSDTWizardMigracion_EmpresaItem_SucursalesItem_Empcodigo = value;
            SetDirty("Empcodigo");
         }
      }

      #endregion

      #region Initialization

      public void initialize( )
      {
         gxTv_SdtSDTWizardMigracion_EmpresaItem_SucursalesItem_Chaveparceiro = "";
         return  ;
      }

      #endregion

      #region Declaration
      private static Hashtable mapper;
      protected string gxTv_SdtSDTWizardMigracion_EmpresaItem_SucursalesItem_Chaveparceiro ;
      protected long gxTv_SdtSDTWizardMigracion_EmpresaItem_SucursalesItem_Empcodigo ;
      #endregion
   }
}
