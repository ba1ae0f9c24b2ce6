/*
 * Supplies this loader's fb instance as an IOSFacebook component from FBComponentFactory.
 */
using FB;

namespace Facebook {
	public class IOSFacebookLoader: CompiledFacebookLoader  {
		override protected IFacebook fb{
			get {
				return FBComponentFactory.GetComponent<IOSFacebook>(IfNotExist.AddNew);
			}
		}
	}
}
