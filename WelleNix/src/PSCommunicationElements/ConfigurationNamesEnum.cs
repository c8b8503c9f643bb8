/*
 * Option sets; Exchange is the only configuration name defined.
 */
namespace WelleNix.PSCommunicationElements
{
	public enum AuthenticationTypes { Basic, Digest, Kerberos, Negotiate, Certificate, CredSSP}
	public enum ConfigurationNamesEnum { Exchange }
}
