using System.Linq;
using Garretor.Product.Entities;
using PLCEx.Data;

namespace PLCEx.MainForm;

/// <summary>
/// The recipe part the three MainControls share: a recipe's Data holds the words of each PLC view of its
/// ProductData, in the order the views are given.
/// </summary>
internal static class ProductDataStore
{
	public static void Write(ProductInfo productInfo, params PlcBase[] views)
	{
		productInfo.Data = views.Select(v => v.Read()).ToArray();
	}

	public static void Read(ProductInfo productInfo, params PlcBase[] views)
	{
		if (productInfo.Data is int[][] values)
			for (int i = 0; i < views.Length && i < values.Length; i++)
				views[i].Write(values[i]);
	}
}
