#pragma warning disable 1591

namespace Selvotro.Pro5RemoteVNC.Properties {
    
    
    /// <summary>
    ///  Resource クラス。
    /// </summary>
    // このクラスは StronglyTypedResourceBuilder の Visual Studio ツールによって自動的に生成されました
    // このため、別のプロパティを追加または削除する場合、または VS 以外の他の開発環境でビルドする場合は、
    // .ResX ファイルを編集してこのファイルを再生成してください。
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "2.0.0.0")]
    internal class Resources {
	
	private static global::System.Resources.ResourceManager resourceMan;
	
	private static global::System.Globalization.CultureInfo resourceCulture;
	
	[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode")]
	    internal Resources() {}
	
	/// <summary>
	///  このクラスで使用されるキャッシュされた ResourceManager インスタンスを返します。
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	    internal static global::System.Resources.ResourceManager ResourceManager {
	    get {
		if ((object.ReferenceEquals(resourceMan, null))) {
		    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Selvotro.Pro5RemoteVNC.Properties.Resources", typeof(Resources).Assembly);
		    resourceMan = temp;
		}
		return resourceMan;
	    }
	}
	
	/// <summary>
	///  このリソース クラスを使用して、すべての参照リソースの現在のスレッドの CurrentUICulture プロパティをオーバーライドします。
	/// </summary>
	[global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
	    internal static global::System.Globalization.CultureInfo Culture {
	    get {
		return resourceCulture;
	    }
	    set {
		resourceCulture = value;
	    }
	}
	
	internal static byte[] AlertPatternBlue {
	    get {
		object obj = ResourceManager.GetObject("AlertPatternBlue", resourceCulture);
		return ((byte[])(obj));
	    }
	}
	
	internal static byte[] AlertPatternYellow {
	    get {
		object obj = ResourceManager.GetObject("AlertPatternYellow", resourceCulture);
		return ((byte[])(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap ExitD {
	    get {
		object obj = ResourceManager.GetObject("ExitD", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap ExitF {
	    get {
		object obj = ResourceManager.GetObject("ExitF", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap ExitN {
	    get {
		object obj = ResourceManager.GetObject("ExitN", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap Frame {
	    get {
		object obj = ResourceManager.GetObject("Frame", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap InfD {
	    get {
		object obj = ResourceManager.GetObject("InfD", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap InfF {
	    get {
		object obj = ResourceManager.GetObject("InfF", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap InfN {
	    get {
		object obj = ResourceManager.GetObject("InfN", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap MinD {
	    get {
		object obj = ResourceManager.GetObject("MinD", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap MinF {
	    get {
		object obj = ResourceManager.GetObject("MinF", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static System.Drawing.Bitmap MinN {
	    get {
		object obj = ResourceManager.GetObject("MinN", resourceCulture);
		return ((System.Drawing.Bitmap)(obj));
	    }
	}
	
	internal static string Version {
	    get {
		return ResourceManager.GetString("Version", resourceCulture);
	    }
	}
    }
}
