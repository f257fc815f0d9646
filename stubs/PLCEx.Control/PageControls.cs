// Stand-in for the page hosts of PLCEx.Control.Control (PLCEx control library): a title strip with one
// button per page that has a title (the page's Text) above or left of the pages Page1..PageN; a click on a
// title shows that page only.
using System.Drawing;
using System.Windows.Forms;
using PLCEx.Control.Main;

namespace PLCEx.Control.Control;

// The strip and pages of one host. Titles follow the pages' Text, which the derived designer code
// sets from its .resx after the base constructor.
sealed class PageStrip
{
	readonly bool vertical;
	readonly Panel titles = new Panel();
	readonly Panel marker = new Panel { BackColor = Color.DodgerBlue };
	readonly Button[] buttons;
	public readonly Panel[] Pages;
	int count, selected;
	float siding = 4f, titleSize;
	BaseTheme.ThemeType theme;

	public PageStrip(UserControl host, int pageCount, bool vertical)
	{
		this.vertical = vertical;
		titleSize = vertical ? 120f : 50f;
		titles.Dock = vertical ? DockStyle.Left : DockStyle.Top;
		titles.Size = new Size((int)titleSize, (int)titleSize);
		var content = new Panel { Dock = DockStyle.Fill };
		Pages = new Panel[pageCount];
		buttons = new Button[pageCount];
		for (int i = 0; i < pageCount; i++)
		{
			int n = i;
			var page = new Panel { Name = "Page" + (i + 1), Dock = DockStyle.Fill, Visible = i == 0 };
			var button = new Button { FlatStyle = FlatStyle.Flat, TabStop = false };
			button.FlatAppearance.BorderSize = 0;
			button.Click += (s, e) => Select(n);
			page.TextChanged += (s, e) =>
			{
				button.Text = page.Text;
				if (buttons[selected].Text.Length == 0)
					Select(n);
				else
					Arrange();
			};
			Pages[i] = page;
			buttons[i] = button;
			content.Controls.Add(page);
			titles.Controls.Add(button);
		}
		titles.Controls.Add(marker);
		titles.Resize += (s, e) => Arrange();
		host.Controls.Add(content);
		host.Controls.Add(titles);
		count = pageCount;
		Arrange();
	}

	public int Count
	{
		get => count;
		set
		{
			count = value;
			if (selected >= count)
				Select(0);
			else
				Arrange();
		}
	}

	public float Siding
	{
		get => siding;
		set
		{
			siding = value;
			Arrange();
		}
	}

	public float TitleSize
	{
		get => titleSize;
		set
		{
			titleSize = value;
			if (vertical)
				titles.Width = (int)value;
			else
				titles.Height = (int)value;
		}
	}

	public BaseTheme.ThemeType Theme
	{
		get => theme;
		set
		{
			theme = value;
			titles.BackColor = BaseTheme.BackColorOf(value);
			titles.ForeColor = BaseTheme.ForeColorOf(value);
		}
	}

	void Select(int n)
	{
		selected = n;
		for (int i = 0; i < Pages.Length; i++)
			Pages[i].Visible = i == n;
		Arrange();
	}

	// Titles side by side (or stacked), the marker of SidingWidth along the selected one.
	void Arrange()
	{
		int side = (int)siding, pos = 0;
		for (int i = 0; i < buttons.Length; i++)
		{
			Button button = buttons[i];
			button.Visible = i < count && button.Text.Length > 0;
			if (!button.Visible)
				continue;
			if (vertical)
			{
				button.Bounds = new Rectangle(0, pos, titles.Width - side, 48);
				pos += 48;
			}
			else
			{
				int width = TextRenderer.MeasureText(button.Text, button.Font).Width + 24;
				button.Bounds = new Rectangle(pos, 0, width, titles.Height - side);
				pos += width;
			}
		}
		Button current = buttons[selected];
		marker.Visible = selected < count;
		marker.Bounds = vertical
			? new Rectangle(titles.Width - side, current.Top, side, current.Height)
			: new Rectangle(current.Left, titles.Height - side, current.Width, side);
	}
}

public class PageControlH : UserControl
{
	readonly PageStrip strip;

	public PageControlH()
	{
		strip = new PageStrip(this, 8, false);
	}

	public Panel Page1 => strip.Pages[0];
	public Panel Page2 => strip.Pages[1];
	public Panel Page3 => strip.Pages[2];
	public Panel Page4 => strip.Pages[3];
	public Panel Page5 => strip.Pages[4];
	public Panel Page6 => strip.Pages[5];
	public Panel Page7 => strip.Pages[6];
	public Panel Page8 => strip.Pages[7];

	public int PageCount { get => strip.Count; set => strip.Count = value; }
	public float SidingWidth { get => strip.Siding; set => strip.Siding = value; }
	public float TitleHeight { get => strip.TitleSize; set => strip.TitleSize = value; }
	public BaseTheme.ThemeType CurrTheme { get => strip.Theme; set => strip.Theme = value; }
}

public class PageControlV : UserControl
{
	readonly PageStrip strip;

	public PageControlV()
	{
		strip = new PageStrip(this, 8, true);
	}

	public Panel Page1 => strip.Pages[0];
	public Panel Page2 => strip.Pages[1];
	public Panel Page3 => strip.Pages[2];
	public Panel Page4 => strip.Pages[3];
	public Panel Page5 => strip.Pages[4];
	public Panel Page6 => strip.Pages[5];
	public Panel Page7 => strip.Pages[6];
	public Panel Page8 => strip.Pages[7];

	public int PageCount { get => strip.Count; set => strip.Count = value; }
	public float SidingWidth { get => strip.Siding; set => strip.Siding = value; }
	public float TitleWidth { get => strip.TitleSize; set => strip.TitleSize = value; }
	public BaseTheme.ThemeType CurrTheme { get => strip.Theme; set => strip.Theme = value; }
}

// Main page host: 15 pages, titles on the left, an alarm band (AlmPanle) along the bottom.
public class PageControlM : UserControl
{
	readonly PageStrip strip;

	public PageControlM()
	{
		strip = new PageStrip(this, 15, true);
		Controls.Add(AlmPanle);
	}

	public Panel AlmPanle { get; } = new Panel { Dock = DockStyle.Bottom, Height = 40 };

	public Panel Page1 => strip.Pages[0];
	public Panel Page2 => strip.Pages[1];
	public Panel Page3 => strip.Pages[2];
	public Panel Page4 => strip.Pages[3];
	public Panel Page5 => strip.Pages[4];
	public Panel Page6 => strip.Pages[5];
	public Panel Page7 => strip.Pages[6];
	public Panel Page8 => strip.Pages[7];
	public Panel Page9 => strip.Pages[8];
	public Panel Page10 => strip.Pages[9];
	public Panel Page11 => strip.Pages[10];
	public Panel Page12 => strip.Pages[11];
	public Panel Page13 => strip.Pages[12];
	public Panel Page14 => strip.Pages[13];
	public Panel Page15 => strip.Pages[14];

	public float TitleWidth { get => strip.TitleSize; set => strip.TitleSize = value; }
}

// Same as PageControlM (used by the V layout).
public class PageControlVM : PageControlM
{
}

// Main page host of the H layout: 12 pages, titles on top.
public class PageControlHM : UserControl
{
	readonly PageStrip strip;

	public PageControlHM()
	{
		strip = new PageStrip(this, 12, false);
	}

	public Panel Page1 => strip.Pages[0];
	public Panel Page2 => strip.Pages[1];
	public Panel Page3 => strip.Pages[2];
	public Panel Page4 => strip.Pages[3];
	public Panel Page5 => strip.Pages[4];
	public Panel Page6 => strip.Pages[5];
	public Panel Page7 => strip.Pages[6];
	public Panel Page8 => strip.Pages[7];
	public Panel Page9 => strip.Pages[8];
	public Panel Page10 => strip.Pages[9];
	public Panel Page11 => strip.Pages[10];
	public Panel Page12 => strip.Pages[11];
}
