using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.Resources;
using System.Runtime.CompilerServices;

namespace PLCEx.MainForm.Properties;

/// <summary>
///   一个强类型的资源类，用于查找本地化的字符串等。
/// </summary>
[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
[DebuggerNonUserCode]
[CompilerGenerated]
internal class Resources
{
	private static ResourceManager resourceMan;

	private static CultureInfo resourceCulture;

	/// <summary>
	///   返回此类使用的缓存的 ResourceManager 实例。
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static ResourceManager ResourceManager
	{
		get
		{
			if (object.ReferenceEquals(resourceMan, null))
			{
				resourceMan = new ResourceManager("PLCEx.MainForm.Properties.Resources", typeof(Resources).Assembly);
			}
			return resourceMan;
		}
	}

	/// <summary>
	///   使用此强类型资源类，为所有资源查找
	///   重写当前线程的 CurrentUICulture 属性。
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	internal static CultureInfo Culture
	{
		get
		{
			return resourceCulture;
		}
		set
		{
			resourceCulture = value;
		}
	}

	/// <summary>
	///   查找 System.Drawing.Bitmap 类型的本地化资源。
	/// </summary>
	internal static Bitmap 人员_people
	{
		get
		{
			object obj = ResourceManager.GetObject("人员_people", resourceCulture);
			return (Bitmap)obj;
		}
	}

	/// <summary>
	///   查找 System.Drawing.Bitmap 类型的本地化资源。
	/// </summary>
	internal static Bitmap 人员右_people_right
	{
		get
		{
			object obj = ResourceManager.GetObject("人员右_people-right", resourceCulture);
			return (Bitmap)obj;
		}
	}

	/// <summary>
	///   查找 System.Drawing.Bitmap 类型的本地化资源。
	/// </summary>
	internal static Bitmap 人员左_people_left
	{
		get
		{
			object obj = ResourceManager.GetObject("人员左_people-left", resourceCulture);
			return (Bitmap)obj;
		}
	}

	/// <summary>
	///   查找 System.Drawing.Bitmap 类型的本地化资源。
	/// </summary>
	internal static Bitmap 智能门锁_electronic_door_lock
	{
		get
		{
			object obj = ResourceManager.GetObject("智能门锁_electronic-door-lock", resourceCulture);
			return (Bitmap)obj;
		}
	}

	/// <summary>
	///   查找 System.Drawing.Bitmap 类型的本地化资源。
	/// </summary>
	internal static Bitmap 身份证_id_card_h
	{
		get
		{
			object obj = ResourceManager.GetObject("身份证_id-card-h", resourceCulture);
			return (Bitmap)obj;
		}
	}

	/// <summary>
	///   查找 System.Drawing.Bitmap 类型的本地化资源。
	/// </summary>
	internal static Bitmap 钥匙_key
	{
		get
		{
			object obj = ResourceManager.GetObject("钥匙_key", resourceCulture);
			return (Bitmap)obj;
		}
	}

	internal Resources()
	{
	}
}
