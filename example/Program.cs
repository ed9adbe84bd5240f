/*
 * Runs one button through its life: it resolves the factory keyed "UnityButton", creates the
 * control, adds a click listener, fires the Button component's onClick directly, applies the skin
 * suite keyed by the button's type, then prints the resulting colours, sprite name and catalog
 * info.
 */
using Autofac;
using Common;
using Common._3dpControl;
using UICommon._3dpControl;
using UnityEngine.UI;
using static Autofac.DependencyInjection;
using static System.Console;

var button = (UnityButton.UnityButton)Container.ResolveKeyed<IControlFactory>( "UnityButton" ).Create();
var root = button.gameObject;
button.OnClick.AddListener( () => WriteLine( "OnClick" ) );
root.GetComponent<Button>().onClick.Invoke();
// Skin suites are looked up by a Type key rather than by a string name.
Container.ResolveKeyed<SkinSuiteBase>( typeof( UnityButton.UnityButton ) ).Apply( root );
var colors = root.GetComponent<Button>().colors;
WriteLine( $"{colors.highlightedColor}\n{colors.pressedColor}\n{colors.disabledColor}\n{root.GetComponent<Image>().sprite.name}" );
var info = Container.ResolveKeyed<IControlInfo>( "UnityButtonInfo" );
WriteLine( $"{info.ControlName} {info.Tooltip} {info.Thumbnail} {info.ThumbnailTexture.name}" );
