/*
 * Loads three certificates, held in the code as Base64 text, into table TNUC037 through the
 * default data store. executePrivate first runs cursor 0 and flags TNUC037 as updated in the smart
 * cache. It then hands each certificate in turn to the 'SALVARDE' routine, which has pnuc304 parse
 * the text, copies the requester, issuer, expiry and X509 values out of the parsed result, and
 * inserts a row keyed by a sequence number from pnuc019. The routines share state through instance
 * fields: AV9Base64 and AV15CerDGITipo carry the current input, and returnInSub unwinds the chain
 * at the first parse error. Callers receive only an error code and a text.
 */
using System;
using System.Data.SqlTypes;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs {
	public class pupd158 : GXProcedure {
		/// <summary>
		/// Standalone entry: builds its own context, loads the data stores and marks the run as
		/// main, so cleanup also closes the connections this instance opened.
		/// </summary>
		public pupd158( ) {
			context = new GeneXus.Application.GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsDefault = context.GetDataStore("Default");
			IsMain = true ;
			context.SetDefaultTheme("Blank");
		}

		/// <summary>
		/// Entry used from another program: shares the caller's context, and IsMain false leaves
		/// closing the connections to that caller.
		/// </summary>
		public pupd158( IGxContext context ) {
			this.context = context;
			IsMain = false;
			dsDefault = context.GetDataStore("Default");
		}

		public void release( ) {
		}

		/// <summary>
		/// Runs synchronously. initialize must come before executePrivate because it creates
		/// pr_default, the cursor provider every database step uses.
		/// </summary>
		public void execute( out short aP0_ErrorCode ,
                           out string aP1_ErrorDsc )
		{
			// Outputs start at code 0 and an empty description, so a run that meets no error reports
			// success.
			this.AV17ErrorCode = 0 ;
			this.AV18ErrorDsc = "" ;
			initialize();
			executePrivate();
			aP0_ErrorCode=this.AV17ErrorCode;
			aP1_ErrorDsc=this.AV18ErrorDsc;
		}

		public String executeUdp( out short aP0_ErrorCode )
		{
			// The field aP1_ErrorDsc only gives the text output somewhere to go; the same text
			// comes back as the return value through AV18ErrorDsc.
			execute(out aP0_ErrorCode, out aP1_ErrorDsc);
			return AV18ErrorDsc ;
		}

		public void executeSubmit( out short aP0_ErrorCode ,
                                 out string aP1_ErrorDsc )
		{
			// Runs the load on a thread pool thread using a fresh instance whose context takes
			// this one's submit configuration. The method returns without waiting, and its out
			// values are read from this instance's fields, not from the queued instance.
			pupd158 objpupd158;
			objpupd158 = new pupd158();
			objpupd158.AV17ErrorCode = 0 ;
			objpupd158.AV18ErrorDsc = "" ;
			objpupd158.context.SetSubmitInitialConfig(context);
			objpupd158.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpupd158);
			aP0_ErrorCode=this.AV17ErrorCode;
			aP1_ErrorDsc=this.AV18ErrorDsc;
		}

		/// <summary>
		/// Worker entry for executeSubmit: writes any exception to the event log under "Design"
		/// before throwing it again.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pupd158)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw e;
			}
		}

		void executePrivate( )
		{
			try
			{
				AV17ErrorCode = 0;
				AV18ErrorDsc = "";
				// These assignments must follow initialize, which blanks all three Base64 fields.
				AV20Base64DGI = "TUlJR01EQ0NCQmlnQXdJQkFnSVVRUTFQMzRJTCt6Zlp3OU1xcmxIWGgxN1M4bUV3RFFZSktvWklodmNOQVFFTA0KQlFBd1dqRWRNQnNHQTFVRUF4TVVRMjl5Y21WdklGVnlkV2QxWVhsdklDMGdRMEV4TERBcUJnTlZCQW9NSTBGaw0KYldsdWFYTjBjbUZqYWNPemJpQk9ZV05wYjI1aGJDQmtaU0JEYjNKeVpXOXpNUXN3Q1FZRFZRUUdFd0pWV1RBZQ0KRncweU1UQXhNVFF5TURBek1UUmFGdzB5TXpBeE1UUXlNREF6TVRSYU1Gd3hEREFLQmdOVkJBTU1BMFJIU1RFbA0KTUNNR0ExVUVDZ3djUkVsU1JVTkRTVTlPSUVkRlRrVlNRVXdnU1UxUVQxTkpWRWxXUVRFTE1Ba0dBMVVFQmhNQw0KVlZreEdEQVdCZ05WQkFVVEQxSlZRekl4TkRnME5ETTJNREF4T0RDQ0FTSXdEUVlKS29aSWh2Y05BUUVCQlFBRA0KZ2dFUEFEQ0NBUW9DZ2dFQkFJdGVOZ0ZOcUlnU3YrTUhSYUVyNEt5NmkwaS94ZWZmOTZDMXlwNzI5Z255T3dQMw0KcDdDVW9OeDFIbTV1Y3NEbFZkc2FIUy91ejBEWE5TRXFsWmtqbXFzWXJoc2NSeDZ3b2lCN0VMa1Nxc0NNWitLdA0KWklEQjRWcEIxQ3VveVR2RGlRNDdNT0tuNmJ2OFBYS0gvWXY2WFFZQmxPdktpY29tOXlEZE1mcWtSRFQwMUhPMQ0KOGxuanNlaVRpOGkveU5qazRRalpWN29KVWpYeFAvM1RaRTNaenBSUnpqeStuNU5raXo4aERGZXRsb05LTFFnUg0KUTNhdDBhN2dwTXhsK01UNFowSTFhbEZVMUJCeGhnMzZwRmtUR3pzejYxb3JWTXJPOGFsOEpwaUZaRm15czVjNg0KQUR6YURYNDNsQzdGTzh3SC9Sby8vZ1VFdUFDd2lrQ0EyZXd5N3ZzQ0F3RUFBYU9DQWVvd2dnSG1NQXdHQTFVZA0KRXdFQi93UUNNQUF3SHdZRFZSMGpCQmd3Rm9BVWJPS3dKbzFiMWlZSUg1aGRhZUFPZjFYc3JuWXdlUVlJS3dZQg0KQlFVSEFRRUViVEJyTURZR0NDc0dBUVVGQnpBQ2hpcG9kSFJ3T2k4dllXNWpZMkV1WTI5eWNtVnZMbU52YlM1MQ0KZVM5aGJtTmpZUzloYm1OallTNWpaWEl3TVFZSUt3WUJCUVVITUFHR0pXaDBkSEE2THk5aGJtTmpZUzVqYjNKeQ0KWlc4dVkyOXRMblY1TDJGdVkyTmhMMDlEVTFBd2diZ0dBMVVkSUFTQnNEQ0JyVEJrQmd0Z2hscUU0cTRkaElnRg0KQkRCVk1GTUdDQ3NHQVFVRkJ3SUJGa2RvZEhSd09pOHZkV05sTG1kMVlpNTFlUzlwYm1admNtMWhZMmx2YmkxMA0KWldOdWFXTmhMM0J2YkdsMGFXTmhjeTlqY0Y5d1pYSnpiMjVoWDJwMWNtbGthV05oTG5Ca1pqQkZCZ3RnaGxxRQ0KNHE0ZGhJZ0ZCakEyTURRR0NDc0dBUVVGQndJQkZpaG9kSFJ3T2k4dllXNWpZMkV1WTI5eWNtVnZMbU52YlM1MQ0KZVM5aGJtTmpZUzlqY0hNdWNHUm1NQk1HQTFVZEpRUU1NQW9HQ0NzR0FRVUZCd01DTURzR0ExVWRId1EwTURJdw0KTUtBdW9DeUdLbWgwZEhBNkx5OWhibU5qWVM1amIzSnlaVzh1WTI5dExuVjVMMkZ1WTJOaEwyRnVZMk5oTG1OeQ0KYkRBZEJnTlZIUTRFRmdRVWlxaVdDNEVSemlPTU5LbUlWZ1FOdnhVdE11OHdEZ1lEVlIwUEFRSC9CQVFEQWdUdw0KTUEwR0NTcUdTSWIzRFFFQkN3VUFBNElDQVFDUXRzcDY5dFppVnI2SXNGbkN5UDNJc2hTSUZ0OFdrZDJNY0xVSw0KMGtNT0ZkdkVZQTVMSkZsL1B6MGJpdms2WHlIYzRxOHZEenluMEEvcXc1N0k2bDRyTEN4SGdtUllrZndqSXBqYQ0KdjVmTmlremxMWmd5RVc3KzB6Ykp5MHZQT0VYMXZHbE96aTJUdkVBZ0k3Q1AyMmN6T2NQME5MWnNVQitBUG4rcw0Kc0dJOHZJR3NQVnd1dGNXeGdZMkhwUXJjRVFSR1RhMDFNTDcxMmhqdjQ0UGJ3ZHFmTE5aT1ZZbENseHh4T2FSNg0KNitKYkIzWDhGeDdueHQvNmQraUNhWDU0NTRPU1k0NnpRS0JpME42NmxGT2c3b0FDbFZpMnowRHp0cC85WWJEZA0KT0pnZmtXdVozSklYTGN1NTVtUVBzRExKcXZEblY1dUZTVjVNQ0U3MW12WDM5YkdST04rNERlNGt4aVExVWJjVg0KSHp4dTNscHJNUHdLbVF6VEVrZ2h5amtZYWluTTNBbDd4WDN5MFVPanZ1czdwU2IyUlB1K2VOQmJWZmMrYk5Gbg0KOWU4blRtZVFkWjQySGJTNXlXbmo2L1ZlK2RNZGNFeGZOdTExSDVTK1RxMlBMNnhuUCtmeTJOMzdFTUxTYlB6Tw0KYzRMRS9BK3VvemRFTGFWNU1JSnlvc2xJSktMZlV2UzJlL1BEaHVYaWpQV1dGWEhBYnRpTW8xRUFPQ2RZbHl1dQ0KYVJIekc4N2h5Q25aZmNNVXlISHZldEY1UDRmWXJUS2V1VlhmZDlFdmNReFBoTGs3VGhsTlFwVzVlZWZxYkNZOQ0Kc0NwanB3VG1renhUcFJrajdIRHEzNFlUMWlmZ1ovZlh4VU96ZncvWWxhZU96dFgwZVdJazV3WVYrMWh0bHFNOA0KYjZlaDZRPT0=";
				AV21Base64Correo = "MIIHAjCCBOqgAwIBAgITAJNa+ms7g4qubMEW/ea4NWUUzTANBgkqhkiG9w0BAQsFADBaMTowOAYDVQQDDDFBdXRvcmlkYWQgQ2VydGlmaWNhZG9yYSBSYcOteiBOYWNpb25hbCBkZSBVcnVndWF5MQ8wDQYDVQQKEwZBR0VTSUMxCzAJBgNVBAYTAlVZMB4XDTEzMTIyNzE2MjgzN1oXDTMxMTAyNzE2MjgzN1owWjEdMBsGA1UEAxMUQ29ycmVvIFVydWd1YXlvIC0gQ0ExLDAqBgNVBAoMI0FkbWluaXN0cmFjacOzbiBOYWNpb25hbCBkZSBDb3JyZW9zMQswCQYDVQQGEwJVWTCCAiAwDQYJKoZIhvcNAQEBBQADggINADCCAggCggIBANCv+aTb/iQaHVOV2qQmb9QPUX5/dBTaqLN3T7YA0EypQ8H7BPe7UDvcB1A9BNab78WTU+iiSaQPWW3d947wdaBNdM38vy4acUkfPjy9YFt7CZfhglDeWPn8wGvjcvbIbcphaEl1EKl4yjSWEiVWOqpcwV0ot6qnieHVvp/1NccCS7iL0vrg1qQEmw9GOZ7BGX+vsTBb9Pgcyc94TvIdc0vU38h2xuNLKldzj0+hwuFyWh8Q/YFb1G2Udp6dIG316SJ40Yv4yj/QlYYvnG0vBH0/z1zoKSsok7ko7eFVdfUOGefcS1xCq+G1iLqIi/hlOO62yy9tQT+613ArRBU6PrLvFPx8wcaymDkM1taHAPyHUnvTJNS8VIDRaGbgO4TlAmoNNWShLNgy+R9Fteo7zrgPJ2ISuGTEh3SJuD+V5j0FHdpvtn+8XQ2sNTSXDO+7V612m7UnWh9ePcAC6vWM5SBJLX/y+RUBz9HQFXmaV0JfS/SLoVRUV3/i0WS27haSZJh19mGf/gbNRephny1atRC4nrgFE8qfMQeUVnuBmES7wLSo8+FwyBwwbkn8q3+H46JmbMGWaPGN57mo9ehmBQiE+/anLgw1ua9ev0Sv6FUJX2k6vvtA9XIytcFlgeHEhm9kxE4yhKqYOmRDpSFtAUxc62XqvAYf7Ig4iWZM4w51AgEDo4IBwTCCAb0wQgYIKwYBBQUHAQEENjA0MDIGCCsGAQUFBzAChiZodHRwOi8vd3d3LmFnZXNpYy5ndWIudXkvYWNybi9hY3JuLmNlcjAOBgNVHQ8BAf8EBAMCAQYwEgYDVR0TAQH/BAgwBgEB/wIBADBiBgNVHR8EWzBZMCmgJ6AlhiNodHRwOi8vd3d3LnVjZS5ndWIudXkvYWNybi9hY3JuLmNybDAsoCqgKIYmaHR0cDovL3d3dy5hZ2VzaWMuZ3ViLnV5L2Fjcm4vYWNybi5jcmwwga4GA1UdIASBpjCBozBaBglghOKuHYSIBQAwTTBLBggrBgEFBQcCARY/aHR0cDovL3d3dy51Y2UuZ3ViLnV5L2luZm9ybWFjaW9uLXRlY25pY2EvcG9saXRpY2FzL2NwX2Fjcm4ucGRmMEUGCWCE4q4dhIgFATA4MDYGCCsGAQUFBwIBFipodHRwOi8vd3d3LmFnZXNpYy5ndWIudXkvYWNybi9jcHNfYWNybi5wZGYwHQYDVR0OBBYEFGzisCaNW9YmCB+YXWngDn9V7K52MB8GA1UdIwQYMBaAFJKekbhVKD13QiwzpZhf0MmsjbWjMA0GCSqGSIb3DQEBCwUAA4ICAQAFho7K8g8djfelhT3YVKLvTSDFsIgpRwtgJGy/a6VvG6+F13wCDr+UAyEKYzopCtwZr9knN8ASKamyyzWlTq+rR+6Geex2MhiXBsl7HzAaMK5ftoxk2saLfCqTLPi/rWEXNJnslCnMoQo2Q1sWU7RldVR65V9XZ1o5e2u5PpDfSFF/fR/F3+owdRI0r8SN8sLUUPOEatdrN1R3/WdmK5cMKb2bE8edFDM/4pUom5BRLrUrDHN+8czRbG5XShGf9Dw2NFHRl0OdSqcA40TLDV2HFQJEX5ItbwLNx3RAPA29LvTNKAVAw/Hjk1qg7767JXAUxAHaLOomeQ0JVMP+KZlMHHWjgKMMm/xcJ15Zgx2yUp0a5rd2jpN3+d5MdhDmsVrJWvK0+U3lC75EmkybX7BDf+muSiXg3KyP17JB3pudAY5v1VZ9p61A21U4ILHiAtguLpDwfR6HeN+SkVEmCz8Kswe6boNDw0BRs2hg1mEAWEMMQBbJmyxmIQcjDS83VdVZqUJOEaFFKRcQQ+kAN0E4aVT6pKZwdMKS77z20HOddSGy5aWzpvMQDe02E6GKoyh0RId6g1jaVgt/FUo/tfTLTOqtDLaDUaS9g1++PigtiWz+mugb+TvNPuOAypWZ650CK4bae7w2VVMW7I4VLICKj2r1fWGGxu0LD7AHr0mEog==";
				AV22Base64RootCA = "MIIGnTCCBIWgAwIBAgISAu4Am2bYah1n/tqKJW8hWnUbMA0GCSqGSIb3DQEBCwUAMFoxOjA4BgNVBAMMMUF1dG9yaWRhZCBDZXJ0aWZpY2Fkb3JhIFJhw616IE5hY2lvbmFsIGRlIFVydWd1YXkxDzANBgNVBAoTBkFHRVNJQzELMAkGA1UEBhMCVVkwHhcNMTExMTAzMTUwMjQ5WhcNMzExMDI5MTUwMjQ5WjBaMTowOAYDVQQDDDFBdXRvcmlkYWQgQ2VydGlmaWNhZG9yYSBSYcOteiBOYWNpb25hbCBkZSBVcnVndWF5MQ8wDQYDVQQKEwZBR0VTSUMxCzAJBgNVBAYTAlVZMIICIDANBgkqhkiG9w0BAQEFAAOCAg0AMIICCAKCAgEAl8QfKkShgUtIkXXd69qPyhuL8rQ8LMbl9MEe0bgwE29cn+VRln8apBb+0tQdJfbQ5jdgXwCjGansJ79QLQWgXF6T6+No/Zs9uRQ2LeclFRCQGpLJEbEpl5NWVWKtR6x/1Qx3ltKTaGox3VTvk/IKT6BfAlrvtkQ+55myjkXeoPfA6EiwR+zeQhTbNXugafwewAEpFtozoSGhMjIQdn2ox8Auc4Nk/Fr3mzaMae0gVSN5zfPzbGtgXHiN/D2FLLyp93DopcpN2HyY74Z2GITVQCkQJzLn7wNEC0/JKvG2tCug1QOUhCHTdPMpbXjwBWquAQ9hH8al8MeCFdk7+92LdGnu5MfH9BHcFFHBhBolVhNrW85fLP2LGy0PyMBVqhhPmJzPoncItDWV2LmLnEkOtBAL/PxHTdSaV/mfer3pV7u0D18VkNhobNWFJYMthgxHYpezeU25ZQh3Um9K426AwKyj1bzqSeJl4kxZaoLeK/WqPv5l6FFwTTeEBgQ/koPUVijjJdVUyoXuVsAuzvlwEBJfXZ7GvEsQHVZtynLBUwkqEz3YtfkcO0XGhxTQOH6eIV/8dh3/CylC26HEeTnhTdWGUOPy4LPXWZvePx4aA/PUaYZLRxwyfzwHCRMQp5sHMHczvGkR0TQ9fBAquB6OvUfe+bJ5VWYhAgf7OSwKF6ECAQOjggFdMIIBWTAOBgNVHQ8BAf8EBAMCAQYwDwYDVR0TAQH/BAUwAwEB/zBiBgNVHR8EWzBZMCygKqAohiZodHRwOi8vd3d3LmFnZXNpYy5ndWIudXkvYWNybi9hY3JuLmNybDApoCegJYYjaHR0cDovL3d3dy51Y2UuZ3ViLnV5L2Fjcm4vYWNybi5jcmwwgbIGA1UdIASBqjCBpzBcBgtghlqE4q4dhIgFADBNMEsGCCsGAQUFBwIBFj9odHRwOi8vd3d3LnVjZS5ndWIudXkvaW5mb3JtYWNpb24tdGVjbmljYS9wb2xpdGljYXMvY3BfYWNybi5wZGYwRwYLYIZahOKuHYSIBQEwODA2BggrBgEFBQcCARYqaHR0cDovL3d3dy5hZ2VzaWMuZ3ViLnV5L2Fjcm4vY3BzX2Fjcm4ucGRmMB0GA1UdDgQWBBSSnpG4VSg9d0IsM6WYX9DJrI21ozANBgkqhkiG9w0BAQsFAAOCAgEAXeerWepJ3L9GQ/2Uu5hwlBT6zgNd8X0xE5JOhSQwFGts0+fO5nnV205VThcr15NF3xMMJ2cdx0KQVDDG8ahpKLROpm2lNaZQlmhJo+4vC6v8AwJQaPGVKT5xLNza5S3Zdi7uVjN+F6EnAuGhJyghir8B52LHu7IlBNobpiOMfJO6yYvrCvk3t5Q5/U2PfqLcgW8brRQPWyADeEFzZ57SlxeQKopUS6d5fyQSkZ87LMc3pAxccmoTnjIJJ+tDMnVf10fDKkVTFVZ2T7sJ6IRgEe9z1edQbmko/evGy8pOE2MNDjcsMR/bp1igsv0NF4ezkq4bKIAftpJ+hhHh9kyYf2aLHxNJA0L8+5ic7oaWqS4FfnAcwXfI6V2CuA7OW2QFY+4/Bi02DOkfclserN0m9Rw4bv2MPU2G6yfLygONQPMq0YrYNA7CrbWI7YeaioWih+/puTjnaJajAc+CPRxLKJ0n9fmZlntI/azQ8DL3OATdTZmuDpKCw/o8GxPHaLdd4JNGuLi4pAzEG8a6RpbdnlUPR532gaWsZVnY3a4GbOBDgsZn2HACNfU2BONKOal1Ah7mP0bPnCwehIgXqiappkOA4MBbo2SDm5rtawFltsE9GOyTGWaUqNMRUJl6iH2vPn+UkDsKw2q3jV/Sp1HRMh+58jJ9d5NtQ+xBaavPyWE=";
				/* Execute user subroutine: 'DATA.SDTDADOSCERTIFICADO' */
				S111 ();
				// returnInSub becomes true only after a parse error in SALVARDE; cleanup runs here
				// and the method returns, so the cleanup at the end is not reached as well.
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
				/* Execute user subroutine: 'CARREGARPADRAO' */
				S121 ();
				// A parse error in any of the three certificates ends the run here, with code 101
				// and pnuc304's text already set by SALVARDE.
				if ( returnInSub )
				{
					this.cleanup();
					if (true) return;
				}
			}
			catch ( Exception ex )
			{
				// Any exception from the steps above becomes code 101 with a message built from
				// the program name, the code and the exception text. Example: with AV25Pgmname
				// "PUPD158" and code 101, Str(101, 3, 0) gives "101", so the text reads "[PUPD158]
				// 101 - Exception no tratada [ <exception text> ]".
				AV17ErrorCode = 101 ;
				AV18ErrorDsc = "Exception no tratada" ;
				AV8AuxErrorDsc = ex.ToString() ;
				AV18ErrorDsc = "[" + StringUtil.Trim( AV25Pgmname) + "] " + StringUtil.Trim( StringUtil.Str( (decimal)(AV17ErrorCode), 3, 0)) + " - " + StringUtil.Trim( AV18ErrorDsc) + " [ " + StringUtil.Trim( AV8AuxErrorDsc) + " ]" ;
			}
			// Reached after normal completion or after a caught exception. It closes cursors, and
			// it also closes connections when IsMain is true.
			this.cleanup();
		}

		/// <summary>
		/// Runs cursor 0 without parameters and closes it. Because executePrivate calls this before
		/// CARREGARPADRAO, its effect on TNUC037 comes before any certificate row is inserted.
		/// </summary>
		protected void S111( )
		{
			/* 'DATA.SDTDADOSCERTIFICADO' Routine */
			pr_default.execute(0);
			pr_default.close(0);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC037") ;
		}

		/// <summary>
		/// Feeds the three certificates to SALVARDE one at a time: the first with type 1, the other
		/// two with type 2. Each call reads AV9Base64 and the type from fields, so both are set
		/// right before it. A parse error stops the sequence, and any later certificates are
		/// skipped.
		/// </summary>
		protected void S121( )
		{
			/* 'CARREGARPADRAO' Routine */
			AV15CerDGITipo = 1 ;
			AV9Base64 = AV20Base64DGI ;
			S131 ();
			if (returnInSub) return;
			AV15CerDGITipo = 2 ;
			AV9Base64 = AV21Base64Correo ;
			S131 ();
			if (returnInSub) return;
			AV15CerDGITipo = 2 ;
			AV9Base64 = AV22Base64RootCA ;
			S131 ();
		}

		/// <summary>
		/// After a save, the type and text are reset to 0 and empty, so another call without new
		/// assignments fails this check and does nothing.
		/// </summary>
		protected void S131( )
		{
			/* 'SALVARDE' Routine */
			if ( ! ( String.IsNullOrEmpty(StringUtil.RTrim( AV9Base64)) ) && ! ( 0 == AV15CerDGITipo ) )
			{
				// pnuc304 parses the Base64 certificate into AV19SDTDadosCertificado. Its error
				// text becomes this procedure's AV18ErrorDsc; a certificate it cannot read ends
				// the reload with code 101 before any row is saved for it.
				new GeneXus.Programs.pnuc304(context ).execute(  "",  AV9Base64,  "", out  AV19SDTDadosCertificado, out  AV18ErrorDsc) ;
				// Any non-blank text from pnuc304 counts as failure, whatever the parsed object
				// holds.
				if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV18ErrorDsc)) )
				{
					AV17ErrorCode = 101 ;
					returnInSub = true;
					if (true) return;
				}
				/* Execute user subroutine: 'EXTRAIRDADOSCERTIFICADO' */
				S141 ();
				if (returnInSub) return;
				/* Execute user subroutine: 'SALVARBD' */
				S151 ();
				if (returnInSub) return;
				AV15CerDGITipo = 0 ;
				AV9Base64 = "" ;
			}
		}

		/// <summary>
		/// Builds one TNUC037 row from the AV fields and inserts it with cursor P009K3 (cursor 1).
		/// In the parameter array, each nullable column's flag comes just before its value, and the
		/// false flags mark the three nullable columns as not null.
		/// </summary>
		protected void S151( )
		{
			/* 'SALVARBD' Routine */
			GXt_int1 = AV14CerDGISeq;
			// Takes a new sequence number for TNUC037 from pnuc019, so every saved row gets its
			// own key.
			new GeneXus.Programs.pnuc019(context ).execute(  "TNUC037", out  GXt_int1) ;
			AV14CerDGISeq = GXt_int1;
			A1680CerDGISeq = AV14CerDGISeq;
			A1681CerDGITipo = AV15CerDGITipo;
			A1682CerDGIRequerenteNome = AV13CerDGIRequerenteNome;
			n1682CerDGIRequerenteNome = false;
			A1683CerDGIRequerenteDoc = AV12CerDGIRequerenteDoc;
			n1683CerDGIRequerenteDoc = false;
			A1684CerDGIFchVencimiento = AV10CerDGIFchVencimiento;
			A1685CerDGIIssuerName = AV11CerDGIIssuerName;
			n1685CerDGIIssuerName = false;
			A1686CerDGIX509Certificate = AV16CerDGIX509Certificate;
			/* Using cursor P009K3 */
			pr_default.execute(1, new Object[] {A1680CerDGISeq, A1681CerDGITipo, n1682CerDGIRequerenteNome, A1682CerDGIRequerenteNome, n1683CerDGIRequerenteDoc, A1683CerDGIRequerenteDoc, A1684CerDGIFchVencimiento, n1685CerDGIIssuerName, A1685CerDGIIssuerName, A1686CerDGIX509Certificate});
			pr_default.close(1);
			dsDefault.SmartCacheProvider.SetUpdated("TNUC037") ;
			// A status of 1 sets Gx_err and the GXM_noupdate message, then calls this routine
			// again. That call takes a new sequence number from pnuc019 and repeats the insert
			// with the same AV values, which are still set because they are cleared only
			// afterwards.
			if ( (pr_default.getStatus(1) == 1) )
			{
				context.Gx_err = 1;
				Gx_emsg = (String)(context.GetMessage( "GXM_noupdate", ""));
				S151 ();
				if ( returnInSub )
				{
					returnInSub = true;
					if (true) return;
				}
			}
			else
			{
				// Clears the error state after an insert that did not report status 1.
				context.Gx_err = 0;
				Gx_emsg = "";
			}
			// Blanks the extracted values so the next certificate starts from empty fields. The
			// expiry date goes back to DateTime.MinValue.
			AV15CerDGITipo = 0 ;
			AV13CerDGIRequerenteNome = "" ;
			AV12CerDGIRequerenteDoc = "" ;
			AV10CerDGIFchVencimiento = DateTime.MinValue ;
			AV11CerDGIIssuerName = "" ;
			AV16CerDGIX509Certificate = "" ;
		}

		/// <summary>
		/// Copies five values from the parsed structure into the AV fields that SALVARBD reads: the
		/// requester common name and serial number and the issuer common name, all trimmed, plus
		/// the expiry date and the X509 text, which are copied as they are.
		/// </summary>
		protected void S141( )
		{
			/* 'EXTRAIRDADOSCERTIFICADO' Routine */
			AV13CerDGIRequerenteNome = StringUtil.Trim( AV19SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Commonname);
			AV12CerDGIRequerenteDoc = StringUtil.Trim( AV19SDTDadosCertificado.gxTpr_Inforequerente.gxTpr_Serialnumber);
			AV10CerDGIFchVencimiento = AV19SDTDadosCertificado.gxTpr_Infogerais.gxTpr_Expirationdateafter;
			AV11CerDGIIssuerName = StringUtil.Trim( AV19SDTDadosCertificado.gxTpr_Infoemissor.gxTpr_Commonname);
			AV16CerDGIX509Certificate = AV19SDTDadosCertificado.gxTpr_Infogerais.gxTpr_X509certificate;
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by the instance that created its own context; a called
			// instance leaves them open for its caller.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			exitApplication();
		}

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Resets every working field and creates pr_default from pupd158__default, with two empty
		/// parameter slots matching cursors 0 and 1. The AV25Pgmname assignment here supplies the
		/// program name used in the exception message.
		/// </summary>
		public override void initialize( )
		{
			AV20Base64DGI = "" ;
			AV21Base64Correo = "" ;
			AV22Base64RootCA = "" ;
			AV8AuxErrorDsc = "" ;
			AV25Pgmname = "" ;
			AV9Base64 = "" ;
			AV19SDTDadosCertificado = new SdtSDTDadosCertificado(context);
			A1682CerDGIRequerenteNome = "" ;
			AV13CerDGIRequerenteNome = "" ;
			A1683CerDGIRequerenteDoc = "" ;
			AV12CerDGIRequerenteDoc = "" ;
			A1684CerDGIFchVencimiento = (DateTime)(DateTime.MinValue) ;
			AV10CerDGIFchVencimiento = (DateTime)(DateTime.MinValue) ;
			A1685CerDGIIssuerName = "" ;
			AV11CerDGIIssuerName = "" ;
			A1686CerDGIX509Certificate = "" ;
			AV16CerDGIX509Certificate = "" ;
			Gx_emsg = "" ;
			pr_default = new DataStoreProvider(context, new pupd158__default(),
				new Object[][] {
					new Object[] {
					}
					, new Object[] {
					}
				}
			);
			/* GeneXus formulas. */
			AV25Pgmname = "PUPD158" ;
			AV25Pgmname = "PUPD158" ;
			context.Gx_err = 0 ;
		}

		/// <summary>
		/// Error code returned to callers: 0 unless a parse failure or a caught exception sets 101.
		/// </summary>
		private short AV17ErrorCode ;
		/// <summary>
		/// Type of the certificate being processed; 0 means none is pending, and SALVARDE does
		/// nothing while it is 0.
		/// </summary>
		private short AV15CerDGITipo ;
		private short A1681CerDGITipo ;
		private int GX_INS213 ;
		private long AV14CerDGISeq ;
		private long GXt_int1 ;
		/// <summary>
		/// The A fields are the column values handed to the insert cursor; the AV fields hold the
		/// same values between routines.
		/// </summary>
		private long A1680CerDGISeq ;
		private string AV20Base64DGI ;
		private string AV21Base64Correo ;
		private string AV22Base64RootCA ;
		private string AV9Base64 ;
		private string AV18ErrorDsc ;
		private string AV25Pgmname ;
		private string AV8AuxErrorDsc ;
		private string Gx_emsg ;
		private DateTime A1684CerDGIFchVencimiento ;
		private DateTime AV10CerDGIFchVencimiento ;
		/// <summary>
		/// Set by SALVARDE when pnuc304 reports an error; checked after each routine call to unwind
		/// the chain.
		/// </summary>
		private bool returnInSub ;
		private bool n1682CerDGIRequerenteNome ;
		private bool n1683CerDGIRequerenteDoc ;
		private bool n1685CerDGIIssuerName ;
		private string A1682CerDGIRequerenteNome ;
		private string AV13CerDGIRequerenteNome ;
		private string A1683CerDGIRequerenteDoc ;
		private string AV12CerDGIRequerenteDoc ;
		private string A1685CerDGIIssuerName ;
		private string AV11CerDGIIssuerName ;
		private string A1686CerDGIX509Certificate ;
		private string AV16CerDGIX509Certificate ;
		private IDataStoreProvider pr_default ;
		private IGxDataStore dsDefault ;
		/// <summary>
		/// Used only by executeUdp, which needs a variable to pass for the text output.
		/// </summary>
		private short aP0_ErrorCode ;
		private string aP1_ErrorDsc ;
		/// <summary>
		/// Parsed form of the current certificate, filled by pnuc304 and read by
		/// EXTRAIRDADOSCERTIFICADO.
		/// </summary>
		private SdtSDTDadosCertificado AV19SDTDadosCertificado ;
	}

}
