// Stand-in for the Garretor recipe page: keeps recipes in memory and raises the before/after events
// around create, load and delete.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Garretor.Product.Entities;

namespace Garretor.Product.UI.UserControls;

public class UcProduct : UserControl
{
	private readonly List<ProductInfo> products = new List<ProductInfo>();
	private readonly ListBox list = new ListBox { Dock = DockStyle.Fill, FormattingEnabled = true };
	private readonly TextBox nameBox = new TextBox { Width = 200 };
	private readonly Button create = new Button { Text = "Create", AutoSize = true };
	private readonly Button load = new Button { Text = "Load", AutoSize = true };
	private readonly Button delete = new Button { Text = "Delete", AutoSize = true };
	private bool readOnly;
	private int nextId = 1;

	// A false return from any handler cancels.
	public event Func<ProductInfo, bool> OnBeforeCreate;
	public event Action<ProductInfo> OnAfterCreate;
	public event Func<ProductInfo, bool> OnBeforeLoad;
	public event Action<ProductInfo> OnAfterLoad;
	public event Action<ProductInfo> OnAfterDelete;

	public uint SaveInterval { get; set; }
	public ProductInfo CurrentProductInfo { get; private set; }
	public string CurrentProductName => CurrentProductInfo?.Name;

	public UcProduct()
	{
		list.Format += (s, e) =>
		{
			var p = (ProductInfo)e.ListItem;
			e.Value = $"{(p == CurrentProductInfo ? "* " : "  ")}{p.Id}  {p.Name}";
		};
		var bar = new FlowLayoutPanel { Dock = DockStyle.Top, AutoSize = true };
		bar.Controls.AddRange(new Control[] { nameBox, create, load, delete });
		Controls.Add(list);
		Controls.Add(bar);
		create.Click += (s, e) => CreateProduct(nameBox.Text);
		load.Click += (s, e) => LoadProduct(list.SelectedItem as ProductInfo);
		delete.Click += (s, e) => DeleteProduct(list.SelectedItem as ProductInfo);
		// The page always has a current recipe to start from.
		CurrentProductInfo = new ProductInfo { Id = nextId++, Name = "Default" };
		products.Add(CurrentProductInfo);
		RefreshList();
	}

	private static bool Allowed(Func<ProductInfo, bool> handlers, ProductInfo p)
	{
		return handlers == null || handlers.GetInvocationList().Cast<Func<ProductInfo, bool>>().All(h => h(p));
	}

	// The new recipe (Id assigned, Data null) is passed to OnBeforeCreate before it joins the list.
	public void CreateProduct(string name)
	{
		if (readOnly || string.IsNullOrWhiteSpace(name))
			return;
		var p = new ProductInfo { Id = nextId, Name = name.Trim() };
		if (!Allowed(OnBeforeCreate, p))
			return;
		nextId++;
		products.Add(p);
		RefreshList();
		OnAfterCreate?.Invoke(p);
	}

	// During OnBeforeLoad CurrentProductInfo is still the old recipe; during OnAfterLoad it is p.
	public void LoadProduct(ProductInfo p)
	{
		if (readOnly || p == null || !products.Contains(p))
			return;
		if (!Allowed(OnBeforeLoad, p))
			return;
		CurrentProductInfo = p;
		RefreshList();
		OnAfterLoad?.Invoke(p);
	}

	// The loaded recipe cannot be deleted.
	public void DeleteProduct(ProductInfo p)
	{
		if (readOnly || p == null || p == CurrentProductInfo || !products.Remove(p))
			return;
		RefreshList();
		OnAfterDelete?.Invoke(p);
	}

	public void SetReadOnlyMode(bool readOnly)
	{
		this.readOnly = readOnly;
		OnUi(() => create.Enabled = load.Enabled = delete.Enabled = !readOnly);
	}

	private void RefreshList()
	{
		OnUi(() =>
		{
			list.BeginUpdate();
			list.Items.Clear();
			list.Items.AddRange(products.ToArray());
			list.EndUpdate();
		});
	}

	// SetReadOnlyMode is called from the PLC scan thread.
	private void OnUi(Action a)
	{
		if (IsHandleCreated && InvokeRequired)
			BeginInvoke(a);
		else
			a();
	}
}
