/*
 * Round-trips name=value arguments through ListEnvironmentVariable: Set stores one text-box pair
 * per slot, the boxes are blanked, and Get refills them before printing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RunMultipleBatFiles
{
	static class Program
	{
		static void Main(string[] args)
		{
			var list = new ListEnvironmentVariable();
			var boxes = new Dictionary<TextBox, TextBox>();
			for (int i = 0; i < list.GetNum(); i++)
			{
				// Split limit 2 keeps later equals signs, so "A=b=c" gives "A" and "b=c"; slots
				// beyond the arguments get empty pairs.
				var pair = i < args.Length ? args[i].Split(new[] { '=' }, 2) : new[] { "", "" };
				boxes.Add(new TextBox { Text = pair[0] }, new TextBox { Text = pair[1] });
			}
			list.Set(boxes);
			foreach (var box in boxes)
			{
				box.Key.Text = box.Value.Text = "";
			}
			list.Get(boxes);
			foreach (var box in boxes)
			{
				Console.WriteLine(box.Key.Text + "=" + box.Value.Text);
			}
		}
	}
}
