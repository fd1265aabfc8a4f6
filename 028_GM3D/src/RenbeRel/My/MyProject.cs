using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.Devices;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace RenbeRel.My
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[GeneratedCode("MyTemplate", "11.0.0.0")]
	internal class MyApplication : ApplicationBase
	{
		public MyApplication()
		{
		}
	}
}
namespace RenbeRel.My
{
	[EditorBrowsable(EditorBrowsableState.Never)]
	[GeneratedCode("MyTemplate", "11.0.0.0")]
	internal class MyComputer : Computer
	{
		[DebuggerHidden]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public MyComputer()
			: base()
		{
		}
	}
}
namespace RenbeRel.My
{
	[global::Microsoft.VisualBasic.CompilerServices.StandardModule]
	[HideModuleName]
	[GeneratedCode("MyTemplate", "11.0.0.0")]
	internal sealed class MyProject
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		[MyGroupCollection("System.Web.Services.Protocols.SoapHttpClientProtocol", "Create__Instance__", "Dispose__Instance__", "")]
		internal sealed class MyWebServices
		{
			[DebuggerHidden]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override bool Equals(object? o)
			{
				return base.Equals(RuntimeHelpers.GetObjectValue(o));
			}

			[DebuggerHidden]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override int GetHashCode()
			{
				return base.GetHashCode();
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			[DebuggerHidden]
			internal global::System.Type GetType()
			{
				return typeof(global::RenbeRel.My.MyProject.MyWebServices);
			}

			[EditorBrowsable(EditorBrowsableState.Never)]
			[DebuggerHidden]
			public override string? ToString()
			{
				return base.ToString();
			}

			[DebuggerHidden]
			private static T? Create__Instance__<T>(T? instance) where T : new()
			{
				if (instance != null)
				{
					return instance;
				}
				return (T)(object)new T();
			}

			[DebuggerHidden]
			private void Dispose__Instance__<T>(ref T? instance)
			{
				instance = default(T);
			}

			[DebuggerHidden]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public MyWebServices()
			{
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		[ComVisible(false)]
		internal sealed class ThreadSafeObjectProvider<T> where T : new()
		{
			private readonly global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T> m_Context;

			internal T GetInstance
			{
				[DebuggerHidden]
				get
				{
					T val = m_Context.Value;
					if ((object)val == null)
					{
						val = new T();
						m_Context.Value = val;
					}
					return val;
				}
			}

			[DebuggerHidden]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public ThreadSafeObjectProvider()
			{
				m_Context = new global::Microsoft.VisualBasic.MyServices.Internal.ContextValue<T>();
			}
		}

		private static readonly ThreadSafeObjectProvider<MyComputer> m_ComputerObjectProvider = new ThreadSafeObjectProvider<MyComputer>();

		private static readonly ThreadSafeObjectProvider<MyApplication> m_AppObjectProvider = new ThreadSafeObjectProvider<MyApplication>();

		private static readonly ThreadSafeObjectProvider<User> m_UserObjectProvider = new ThreadSafeObjectProvider<User>();

		private static readonly ThreadSafeObjectProvider<MyWebServices> m_MyWebServicesObjectProvider = new ThreadSafeObjectProvider<MyWebServices>();

		[HelpKeyword("My.Computer")]
		internal static MyComputer Computer
		{
			[DebuggerHidden]
			get
			{
				return m_ComputerObjectProvider.GetInstance;
			}
		}

		[HelpKeyword("My.Application")]
		internal static MyApplication Application
		{
			[DebuggerHidden]
			get
			{
				return m_AppObjectProvider.GetInstance;
			}
		}

		[HelpKeyword("My.User")]
		internal static User User
		{
			[DebuggerHidden]
			get
			{
				return m_UserObjectProvider.GetInstance;
			}
		}

		[HelpKeyword("My.WebServices")]
		internal static MyWebServices WebServices
		{
			[DebuggerHidden]
			get
			{
				return m_MyWebServicesObjectProvider.GetInstance;
			}
		}
	}
}
namespace RenbeRel.My.Resources
{
	[global::Microsoft.VisualBasic.CompilerServices.StandardModule]
	[GeneratedCode("System.Resources.Tools.StronglyTypedResourceBuilder", "16.0.0.0")]
	[DebuggerNonUserCode]
	[HideModuleName]
	internal sealed class Resources
	{
		private static global::System.Resources.ResourceManager resourceMan;

		private static global::System.Globalization.CultureInfo resourceCulture;

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Resources.ResourceManager ResourceManager
		{
			get
			{
				if (object.ReferenceEquals(resourceMan, null))
				{
					global::System.Resources.ResourceManager resourceManager = new global::System.Resources.ResourceManager("RenbeRel.Resources", typeof(Resources).Assembly);
					resourceMan = resourceManager;
				}
				return resourceMan;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Advanced)]
		internal static global::System.Globalization.CultureInfo Culture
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

		internal static Bitmap alert
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("alert", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap check_mark_icon_32
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("check_mark_icon_32", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap dormeto_logo_b
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("dormeto-logo-b", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap icons8_close_window_white
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("icons8-close_window-white", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap logo_dormeto_white_without_group
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("logo_dormeto_white_without_group", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap reg_close
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("reg_close", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap reg_open
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("reg_open", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap shutterstock_114542047
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("shutterstock_114542047", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap update
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("update", resourceCulture));
				return (Bitmap)@object;
			}
		}

		internal static Bitmap yes_ok_check_mark_checkmark_tick_green
		{
			get
			{
				object? @object = RuntimeHelpers.GetObjectValue(ResourceManager.GetObject("yes_ok_check_mark_checkmark_tick_green", resourceCulture));
				return (Bitmap)@object;
			}
		}
	}
}
