/*
 * Exposes a payment-card record as a data contract for REST payloads, forwarding every property to
 * a wrapped SdtCardInformation. The record covers number, redacted number, expiry, CVV, postal
 * code, holder, type, image and logo. String fields lose trailing blanks on read. The two expiry
 * fields pass through as short. The image and logo fields return either a relative local path or
 * the matching _gxi value.
 */
using System;
using System.Runtime.Serialization;
using System.Web.SessionState;
using GeneXus.Utils;

namespace GeneXus.Core.genexus.sd
{
	[DataContract(Name = @"CardInformation", Namespace = "GeneXus")]
	[GxJsonSerialization("default")]
	public class SdtCardInformation_RESTInterface : GxGenericCollectionItem<SdtCardInformation>, IRequiresSessionState
	{
		public SdtCardInformation_RESTInterface() : base()
		{	
		}

		public SdtCardInformation_RESTInterface( SdtCardInformation psdt ) : base(psdt)
		{	
		}

		#region Rest Properties 
		[DataMember(Name="CardNumber", Order=0)]
 		public String gxTpr_Cardnumber
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cardnumber);
			}
			set { 
				 sdt.gxTpr_Cardnumber = value;
			}
		}

		[DataMember(Name="RedactedCardNumber", Order=1)]
 		public String gxTpr_Redactedcardnumber
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Redactedcardnumber);
			}
			set { 
				 sdt.gxTpr_Redactedcardnumber = value;
			}
		}

		/// <summary>
		/// Month and year pass through as numbers, with no conversion or range check here.
		/// </summary>
		[DataMember(Name="ExpiryMonth", Order=2)]
 		public short gxTpr_Expirymonth
		{
			get { 
				return sdt.gxTpr_Expirymonth;
			}
			set { 
				 sdt.gxTpr_Expirymonth = value;
			}
		}

		[DataMember(Name="ExpiryYear", Order=3)]
 		public short gxTpr_Expiryyear
		{
			get { 
				return sdt.gxTpr_Expiryyear;
			}
			set { 
				 sdt.gxTpr_Expiryyear = value;
			}
		}

		[DataMember(Name="CVV", Order=4)]
 		public String gxTpr_Cvv
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cvv);
			}
			set { 
				 sdt.gxTpr_Cvv = value;
			}
		}

		[DataMember(Name="PostalCode", Order=5)]
 		public String gxTpr_Postalcode
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Postalcode);
			}
			set { 
				 sdt.gxTpr_Postalcode = value;
			}
		}

		[DataMember(Name="CardHolderName", Order=6)]
 		public String gxTpr_Cardholdername
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cardholdername);
			}
			set { 
				 sdt.gxTpr_Cardholdername = value;
			}
		}

		[DataMember(Name="CardImage", Order=7)]
		[GxUpload()]
 		public String gxTpr_Cardimage
		{
			get { 
				// A non-blank image path is returned relative through PathUtil.RelativePath.
				// Otherwise the trimmed gxTpr_Cardimage_gxi value is returned.
				return (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Cardimage)) ? PathUtil.RelativePath( sdt.gxTpr_Cardimage) : StringUtil.RTrim( sdt.gxTpr_Cardimage_gxi));
			}
			set { 
				 // Writes only gxTpr_Cardimage and leaves gxTpr_Cardimage_gxi as it was.
				 sdt.gxTpr_Cardimage = value;
			}
		}

		[DataMember(Name="CardType", Order=8)]
 		public String gxTpr_Cardtype
		{
			get { 
				return StringUtil.RTrim( sdt.gxTpr_Cardtype);
			}
			set { 
				 sdt.gxTpr_Cardtype = value;
			}
		}

		[DataMember(Name="CardLogo", Order=9)]
		[GxUpload()]
 		public String gxTpr_Cardlogo
		{
			get { 
				// Same rule as CardImage: a non-blank path is made relative, else the trimmed
				// gxTpr_Cardlogo_gxi value is returned.
				return (!String.IsNullOrEmpty(StringUtil.RTrim( sdt.gxTpr_Cardlogo)) ? PathUtil.RelativePath( sdt.gxTpr_Cardlogo) : StringUtil.RTrim( sdt.gxTpr_Cardlogo_gxi));
			}
			set { 
				 sdt.gxTpr_Cardlogo = value;
			}
		}


		#endregion

		public SdtCardInformation sdt
		{
			get { 
				return (SdtCardInformation)Sdt;
			}
			set { 
				Sdt = value;
			}
		}

		/// <summary>
		/// Makes sure sdt exists before deserialized members reach the setters above, all of which
		/// write through it.
		/// </summary>
		[OnDeserializing]
		void checkSdt( StreamingContext ctx )
		{
			if ( sdt == null )
			{
				sdt = new SdtCardInformation() ;
			}
		}
	}
}
