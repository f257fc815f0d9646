// Recipes: the recipe page's create/load/delete with MainControl's Write_ProductData/Read_ProductData
// and the vision schemes, in each layout.
using System;
using System.Linq;
using System.Windows.Forms;
using Garretor.Product.Entities;
using Garretor.Product.UI.UserControls;
using PLCEx.Data;
using PLCEx.Dispensing.Main.Camera;
using PLCEx.MainForm.Start;
using Xunit;

namespace PLCEx.MainForm.Tests;

public class RecipeTests
{
	// Words of the MainControls' save ranges: DT 60000 (6000 words) and HR 200 (40 words), first and last.
	static PLC.DTWord[] Words => new[] { PLC.DT[60000], PLC.DT[65999], PLC.HR[200], PLC.HR[239] };

	static void Set(int v)
	{
		foreach (var w in Words) w.L = v;
	}

	static ProductInfo Recipe(UcProduct page, string name) =>
		Ui.All(page).OfType<ListBox>().Single().Items.Cast<ProductInfo>().Single(p => p.Name == name);

	// A shown form (the handlers Invoke) in manual mode (else the recipe page is read-only); afterwards the
	// recipe page is back on its start recipe (PLC.CurrentID with it), the recipes made are deleted and the vision
	// operations and PLC values set are put back.
	static void OnRecipePage(string layout, Action<Form, UcProduct, Camera> test)
	{
		Ui.Run(() =>
		{
			bool manual = PLC.Manual[0];
			PLC.Manual[0] = true;
			using var form = Host.Open(layout);
			var page = Ui.All(form).OfType<UcProduct>().Single();
			var cam = Camera.Cam;
			var start = page.CurrentProductInfo;
			try
			{
				form.Show();
				Ui.Pump(200);
				test(form, page, cam);
			}
			finally
			{
				cam.cloneobject.visionOperates.Clear();
				page.LoadProduct(start);
				foreach (var p in Ui.All(page).OfType<ListBox>().Single().Items.Cast<ProductInfo>().ToList())
					page.DeleteProduct(p);
				Set(0);
				PLC.Manual[0] = manual;
				form.Close();
			}
		});
	}

	[Theory]
	[InlineData("Base", true)]
	[InlineData("H", true)]
	[InlineData("V", true)]
	[InlineData("H", false)]
	public void CreateChangeLoadRestoresThePlcValues(string layout, bool vision)
	{
		int loaded = 0;
		Action raised = () => loaded++;
		PLCEx.Control.Main.Base.LoadProductAfter += raised;
		try
		{
			OnRecipePage(layout, (form, page, cam) =>
			{
				if (vision) cam.cloneobject.visionOperates.Add("glue");
				Set(11);
				page.CreateProduct("RecipeA");
				var a = Recipe(page, "RecipeA");
				Set(22);
				page.LoadProduct(a);
				Ui.Pump(300);
				Assert.All(Words, w => Assert.Equal(11, w.L));
				Assert.Same(a, page.CurrentProductInfo);
				Assert.Equal(a.Id, PLC.CurrentID);
				Assert.Equal(1, loaded);
				var header = Ui.All(form).Single(c => c.Name == "配方名称" || c.Name == "CurrentProductName");
				Assert.Contains("RecipeA", header.Text);
			});
		}
		finally
		{
			PLCEx.Control.Main.Base.LoadProductAfter -= raised;
		}
	}

	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	[InlineData("V")]
	public void LoadIsRefusedWhenTheVisionSchemeIsMissing(string layout)
	{
		OnRecipePage(layout, (form, page, cam) =>
		{
			int id = PLC.CurrentID;
			Set(11);
			page.CreateProduct("RecipeA");      // no vision operations yet: no scheme cloned
			cam.cloneobject.visionOperates.Add("glue");
			Set(22);
			var shown = Ui.Answer("OK");
			page.LoadProduct(Recipe(page, "RecipeA"));
			Assert.NotNull(shown());            // the message was shown and answered (Mono paints its text)
			Assert.All(Words, w => Assert.Equal(22, w.L));
			Assert.NotEqual("RecipeA", page.CurrentProductName);
			Assert.Equal(id, PLC.CurrentID);
		});
	}

	[Theory]
	[InlineData("Base")]
	[InlineData("H")]
	[InlineData("V")]
	public void DeleteRemovesTheVisionScheme(string layout)
	{
		OnRecipePage(layout, (form, page, cam) =>
		{
			cam.cloneobject.visionOperates.Add("glue");
			page.CreateProduct("RecipeA");
			var a = Recipe(page, "RecipeA");
			Assert.True(cam.OpenScheme(a.Id.ToString()));
			page.DeleteProduct(a);
			Assert.DoesNotContain(Ui.All(page).OfType<ListBox>().Single().Items.Cast<ProductInfo>(), p => p == a);
			Assert.False(cam.OpenScheme(a.Id.ToString()));
		});
	}
}
