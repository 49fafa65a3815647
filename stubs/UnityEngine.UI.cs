// Stand-in for Unity's UI components (UnityEngine.UI): only the state the scripts set and read;
// nothing is drawn.
namespace UnityEngine.UI
{
	public class Text : Behaviour
	{
		public string text = "";
	}

	public class Slider : Behaviour
	{
		float current;
		public float maxValue = 1;

		/// <summary>Kept between 0 and maxValue, as Unity's slider does.</summary>
		public float value
		{
			get { return current; }
			set { current = System.Math.Clamp(value, 0, maxValue); }
		}
	}

	public class Toggle : Behaviour
	{
		public bool isOn;
	}

	public class Button : Behaviour
	{
		public bool interactable = true;
	}
}
