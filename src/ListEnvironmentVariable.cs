/*
 * Copies ten name and value strings between two parallel arrays and a dictionary of paired text
 * boxes: Get fills the boxes from the arrays, and Set reads the boxes back into them, matching by
 * position.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace RunMultipleBatFiles
{
	public class ListEnvironmentVariable
	{
		/// <summary>
		/// Variables[i] and Values[i] form one pair, and this array's length sets the box count
		/// both methods require.
		/// </summary>
		public string[] Variables = { "", "", "", "", "", "", "", "", "", "" };
		public string[] Values    = { "", "", "", "", "", "", "", "", "", "" };

		public ListEnvironmentVariable()
		{
		}

		public void Get(System.Collections.Generic.Dictionary<System.Windows.Forms.TextBox, System.Windows.Forms.TextBox> lstEnvVarBox)
		{
			try
			{
				// A null dictionary or a count other than the array length throws before any box
				// is written.
				if (lstEnvVarBox == null || lstEnvVarBox.Count != Variables.Length)
				{
					throw new Exception("The number is different.");
				}

				int c = 0;

				// Slot c follows the dictionary's enumeration order, so Get and Set line up only
				// when it enumerates the same way.
				foreach ( KeyValuePair<TextBox, TextBox> val in lstEnvVarBox )
				{
					val.Key.Text = Variables[c];
					val.Value.Text = Values[c];

					c++;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		public void Set(System.Collections.Generic.Dictionary<System.Windows.Forms.TextBox, System.Windows.Forms.TextBox> lstEnvVarBox)
		{
			try
			{
				if (lstEnvVarBox == null || lstEnvVarBox.Count != Variables.Length)
				{
					throw new Exception("The number is different.");
				}

				int c = 0;

				foreach ( KeyValuePair<TextBox, TextBox> val in lstEnvVarBox )
				{
					Variables[c] = val.Key.Text;
					Values[c] = val.Value.Text;

					c++;
				}
			}
			catch (Exception ex)
			{
				throw ex;
			}
		}

		// the method which gets the number of environment variables.
		public int GetNum()
		{
			return Variables.Length;
		}
	}
}
