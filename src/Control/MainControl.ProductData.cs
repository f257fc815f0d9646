using Garretor.Product.Entities;
using PLCEx.Data;

namespace PLCEx.MainForm.Control;

public partial class MainControl
{
	/// <summary>
	/// The PLC values a recipe keeps: DT and HR words from their save ranges and the five station tables.
	/// </summary>
	private PlcBase[] ProductViews()
	{
		ProductData data = new ProductData
		{
			DTBase = new(PLC.DT, DTSave_StartNo, DTSave_Count),
			WHRBase = new(PLC.HR, HRSave_StartNo, HRSave_Count),
			PanelBase = new(),
			ICBase = new(),
			FPCBase = new(),
			AGBase = new(),
			MarkBase = new()
		};
		return new PlcBase[] { data.DTBase, data.WHRBase, data.PanelBase, data.ICBase, data.FPCBase, data.AGBase, data.MarkBase };
	}

	private void Write_ProductData(ProductInfo productInfo) => ProductDataStore.Write(productInfo, ProductViews());

	private void Read_ProductData(ProductInfo productInfo) => ProductDataStore.Read(productInfo, ProductViews());
}
