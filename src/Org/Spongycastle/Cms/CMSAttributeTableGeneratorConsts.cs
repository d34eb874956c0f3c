/*
 * Gives the Java CMSAttributeTableGenerator type an abstract, obsolete subclass whose private
 * constructor means it cannot be constructed from outside.
 */
namespace Org.Spongycastle.Cms
{
    [global::Android.Runtime.Register("org/spongycastle/cms/CMSAttributeTableGenerator", DoNotGenerateAcw = true)]
	[global::System.Obsolete("Use the \'CMSAttributeTableGenerator\' type. This type will be removed in a future release.")]
	public abstract class CMSAttributeTableGeneratorConsts : global::Org.Spongycastle.Cms.CMSAttributeTableGenerator
	{
		private CMSAttributeTableGeneratorConsts ()
		{
		}
	}
}
