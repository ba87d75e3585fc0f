/*
 * Form1 gets a nested Code class that pairs a text with a value, and a delegate type that takes
 * one bool.
 */
using System.Windows.Forms;
namespace dorrevan
{
	public partial class Form1 : Form
	{
		private class Code
		{
			private string text;

			private string value;

			public string Text
			{
				get
				{
					return this.text;
				}
				set
				{
					this.text = value;
				}
			}

			public string Value
			{
				get
				{
					return this.value;
				}
				set
				{
					this.value = value;
				}
			}
		}

		public delegate void MyDelegateBool(bool bl);
	}
}
