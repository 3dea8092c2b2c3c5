// Stands in for Glide (Xamarin.Android.Glide): image requests. No image is fetched or decoded
// and nothing is drawn: a request keeps what it was given, and Into hands it to its target,
// which keeps it.
using Android.Content;
using Android.Runtime;
using Bumptech.Glide.Load.Engine;
using Bumptech.Glide.Request.Target;

namespace Bumptech.Glide
{
	[Register("com/bumptech/glide/Glide", DoNotGenerateAcw = true)]
	public class Glide : Java.Lang.Object
	{
		/// <summary>
		/// A new RequestManager is made on every call, while Glide reuses one per context.
		/// </summary>
		public static RequestManager With(Context context) => new(context);
	}

	[Register("com/bumptech/glide/RequestManager", DoNotGenerateAcw = true)]
	public class RequestManager : Java.Lang.Object
	{
		internal RequestManager(Context context) => Context = context;

		public Context Context { get; }
		public RequestBuilder AsGif() => new(this, "gif");
		public RequestBuilder AsBitmap() => new(this, "bitmap");
		public RequestBuilder AsDrawable() => new(this, "drawable");
		public RequestBuilder Load(string? model) => AsDrawable().Load(model);
	}

	[Register("com/bumptech/glide/RequestBuilder", DoNotGenerateAcw = true)]
	public class RequestBuilder : Java.Lang.Object
	{
		internal RequestBuilder(RequestManager manager, string resourceType) { Manager = manager; ResourceType = resourceType; }

		public RequestManager Manager { get; }
		public string ResourceType { get; }
		public string? Model { get; private set; }
		public DiskCacheStrategy DiskCacheStrategy { get; private set; } = DiskCacheStrategy.Automatic;

		public RequestBuilder Load(string? model) { Model = model; return this; }
		public RequestBuilder SetDiskCacheStrategy(DiskCacheStrategy strategy) { DiskCacheStrategy = strategy; return this; }

		/// <summary>
		/// Nothing is loaded here, so the target's OnResourceReady and OnLoadCleared are never
		/// called. The target is given this builder as its Request, while in Glide a target holds a
		/// started request.
		/// </summary>
		public ITarget Into(ITarget target)
		{
			target.Request = this;
			return target;
		}
	}
}

namespace Bumptech.Glide.Load.Engine
{
	[Register("com/bumptech/glide/load/engine/DiskCacheStrategy", DoNotGenerateAcw = true)]
	public sealed class DiskCacheStrategy : Java.Lang.Object
	{
		DiskCacheStrategy(string name) => Name = name;

		public string Name { get; }
		public static DiskCacheStrategy All { get; } = new("ALL");
		public static DiskCacheStrategy None { get; } = new("NONE");
		public static DiskCacheStrategy Data { get; } = new("DATA");
		public static DiskCacheStrategy Resource { get; } = new("RESOURCE");
		public static DiskCacheStrategy Automatic { get; } = new("AUTOMATIC");
	}
}

namespace Bumptech.Glide.Request.Transition
{
	[Register("com/bumptech/glide/request/transition/Transition", "", "Bumptech.Glide.Request.Transition.ITransitionInvoker")]
	public interface ITransition : IJavaObject, Java.Interop.IJavaPeerable { }
}

namespace Bumptech.Glide.Request.Target
{
	using Android.Graphics.Drawables;
	using Bumptech.Glide.Request.Transition;

	[Register("com/bumptech/glide/request/target/Target", "", "Bumptech.Glide.Request.Target.ITargetInvoker")]
	public interface ITarget : IJavaObject, Java.Interop.IJavaPeerable
	{
		RequestBuilder? Request { get; set; }
		void OnResourceReady(Java.Lang.Object resource, ITransition? transition);
		void OnLoadCleared(Drawable? placeholder);
	}

	[Register("com/bumptech/glide/request/target/CustomTarget", DoNotGenerateAcw = true)]
	public abstract class CustomTarget : Java.Lang.Object, ITarget
	{
		public RequestBuilder? Request { get; set; }
		public abstract void OnResourceReady(Java.Lang.Object resource, ITransition? transition);
		public abstract void OnLoadCleared(Drawable? placeholder);
	}

	// Puts the loaded drawable into its image view.
	[Register("com/bumptech/glide/request/target/DrawableImageViewTarget", DoNotGenerateAcw = true)]
	public class DrawableImageViewTarget : Java.Lang.Object, ITarget
	{
		public DrawableImageViewTarget(Android.Widget.ImageView view) => View = view;

		public Android.Widget.ImageView View { get; }
		public RequestBuilder? Request { get; set; }
		public virtual void OnResourceReady(Java.Lang.Object resource, ITransition? transition) => View.SetImageDrawable(resource as Drawable);
		public virtual void OnLoadCleared(Drawable? placeholder) => View.SetImageDrawable(placeholder);
	}
}
