/*
 * Registers a bare Control subclass and its factory under the key "UnityText".
 */
namespace UnityText
{
	using Autofac;
	using Common._3dpControl;
	using UICommon._3dpControl;

	public class UnityText : Control;

	[Register( typeof( IControlFactory ), "UnityText" )]
	public class UnityTextFactory : ControlFactory<UnityText>;
}
