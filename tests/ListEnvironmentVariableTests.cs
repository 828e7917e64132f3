/*
 * Checks that Set and Get map dictionary entries to slots by position, and that a null dictionary
 * or a count other than GetNum throws without touching the stored names.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Xunit;

namespace RunMultipleBatFiles
{
	public class ListEnvironmentVariableTests
	{
		/// <summary>
		/// Builds count pairs whose key text is N0, N1… and value text v0, v1…, so each text shows
		/// the index of its slot.
		/// </summary>
		static Dictionary<TextBox, TextBox> Boxes(int count)
		{
			var boxes = new Dictionary<TextBox, TextBox>();
			for (int i = 0; i < count; i++)
			{
				boxes.Add(new TextBox { Text = "N" + i }, new TextBox { Text = "v" + i });
			}
			return boxes;
		}

		[Fact]
		public void SetStoresEachPairInTheSlotOfItsPlace()
		{
			var list = new ListEnvironmentVariable();
			list.Set(Boxes(list.GetNum()));
			for (int i = 0; i < list.GetNum(); i++)
			{
				Assert.Equal("N" + i, list.Variables[i]);
				Assert.Equal("v" + i, list.Values[i]);
			}
		}

		[Fact]
		public void GetWritesEachSlotIntoThePairOfItsPlace()
		{
			var list = new ListEnvironmentVariable();
			for (int i = 0; i < list.GetNum(); i++)
			{
				list.Variables[i] = "X" + i;
				list.Values[i] = "x" + i;
			}
			var boxes = Boxes(list.GetNum());
			list.Get(boxes);
			// c follows enumeration order, so this checks that Get writes slot i into the i-th
			// enumerated pair.
			int c = 0;
			foreach (var box in boxes)
			{
				Assert.Equal("X" + c, box.Key.Text);
				Assert.Equal("x" + c++, box.Value.Text);
			}
		}

		[Fact]
		public void NullOrOtherCountThrowsAndChangesNoSlot()
		{
			var list = new ListEnvironmentVariable();
			foreach (var boxes in new[] { null, Boxes(9), Boxes(11) })
			{
				Assert.Equal("The number is different.", Assert.Throws<Exception>(() => list.Set(boxes)).Message);
				Assert.Equal("The number is different.", Assert.Throws<Exception>(() => list.Get(boxes)).Message);
				// Compares against a fresh instance to confirm the failed calls left Variables at
				// its initial contents.
				Assert.Equal(new ListEnvironmentVariable().Variables, list.Variables);
			}
		}
	}
}
