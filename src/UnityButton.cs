/*
 * Wraps a Unity UI Button as a registered control: OnAwake takes the Button on the same object,
 * forwards its clicks to OnClick and builds ControlSelectable from it, so neither is ready before
 * OnAwake runs.
 */
namespace UnityButton
{
	using Autofac;
	using Common._3dpControl;
	using Newtonsoft.Json;
	using UICommon._3dpControl;
	using UICommon._3dpControl.ControlTransition;
	using UICommon.Serialize;
	using UnityEngine.Events;
	using UnityEngine.UI;

	public class ButtonClickedEvent : UnityEvent { }

	[RegisterAttribute( typeof( IControl ), "UnityButton" )]
	[DefaultValueClass]
	public class UnityButton : Control
	{
		public UnityText.UnityText TextControl;
		public UnityImage.UnityImage ImageControl;

		public ControlSelectable ControlSelectable { get; set; }

		[JsonIgnore]
		public ButtonClickedEvent OnClick
		{
			get; set;
		} = new ButtonClickedEvent();

		private Button _button;

		protected override void OnAwake()
		{
			base.OnAwake();
			_button = gameObject.GetComponent<Button>();
			// OnClick is read at each click, so a replaced event object still receives clicks.
			_button.onClick.AddListener( delegate ()
			{
				OnClick?.Invoke();
			} );
			ControlSelectable = new ControlSelectable( _button );
		}
	}
}
