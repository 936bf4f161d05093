/*
 * Wraps native tracking calls from Module1 in managed classes that each hold a native handle.
 * Setters and methods forward to a Module1 function, and most turn any completion code other than
 * OK into the exception built by MTException.CreateException. Marker is the central type.
 * FacetList and XPointList turn the item handles of a native Collection into managed wrapper
 * lists, and VectorList packs vector handles into a natively allocated array for Marker.Identify.
 * MT offers process-wide time and error queries and four static registries built once in its
 * static constructor.
 */
using System;
using System.Runtime.InteropServices;

namespace MTInterfaceDotNet
{
	public class Marker : HandleWrapper, ICloneable
	{
		/// <summary>
		/// Wraps a handle obtained elsewhere without allocating a new native marker; ownsHandle is
		/// handed straight to the base wrapper.
		/// </summary>
		internal Marker(long handle, [MarshalAs(UnmanagedType.U1)] bool ownsHandle)
			: base(ownsHandle)
		{
			// The ok flag stays false if assigning the handle throws, so the finally block disposes
			// the base wrapper instead of leaking a half-built object.
			bool ok = false;
			try
			{
				this.Handle = handle;
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Asks the native side for a new marker made from the source's handle, so the copy gets
		/// its own handle and always owns it. A null source throws inside the try, so the finally
		/// block still disposes the base.
		/// </summary>
		public Marker(Marker source)
			: base(true)
		{
			bool ok = false;
			try
			{
				this.Handle = Module1.Marker_NewAs(source.Handle);
				// A zero handle is the native signal that creation failed, so the last native
				// error is raised as an exception.
				if (this.Handle == 0L)
				{
					throw MTException.CreateException();
				}
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same as the parameterless constructor, except the caller chooses whether the wrapper
		/// owns the new handle.
		/// </summary>
		public Marker([MarshalAs(UnmanagedType.U1)] bool ownshandle)
			: base(ownshandle)
		{
			bool ok = false;
			try
			{
				this.Handle = Module1.Marker_New();
				if (this.Handle == 0L)
				{
					throw MTException.CreateException();
				}
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		public Marker()
			: base(true)
		{
			bool ok = false;
			try
			{
				this.Handle = Module1.Marker_New();
				if (this.Handle == 0L)
				{
					throw MTException.CreateException();
				}
				ok = true;
			}
			finally
			{
				if (!ok)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Goes through the copy constructor, so the clone holds a separate native marker rather
		/// than sharing this one's handle.
		/// </summary>
		public Marker Clone()
		{
			return new Marker(this);
		}

		public Xform3D Tooltip2MarkerXf
		{
			get
			{
				// Each read creates a new Xform3D for the native call to fill, so every get
				// returns a different wrapper object.
				Xform3D xform3D = new Xform3D();
				if (Module1.Marker_Tooltip2MarkerXfGet(this.Handle, xform3D.Handle) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
				return xform3D;
			}
			set
			{
				if (Module1.Marker_Tooltip2MarkerXfSet(this.Handle, value.Handle) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		public int ExtrapolatedFrames
		{
			set
			{
				if (Module1.Marker_ExtrapolatedFramesSet(this.Handle, value) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		public Marker ReferenceMarker
		{
			set
			{
				if (Module1.Marker_ReferenceMarkerHandleSet(this.Handle, value.Handle) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		public Camera ReferenceCamera
		{
			set
			{
				if (Module1.Marker_ReferenceMarkerHandleSet(this.Handle, value.Handle) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		public System.Collections.Generic.IList<Facet> GetIdentifiedFacets(Camera camera)
		{
			return this.GetIdentifiedFacets(camera, false);
		}

		/// <summary>
		/// A null camera is sent as handle 0. The copy flag goes both to the native call and to
		/// FacetList, where it becomes the ownership flag of each returned Facet.
		/// </summary>
		public System.Collections.Generic.IList<Facet> GetIdentifiedFacets(Camera camera, [MarshalAs(UnmanagedType.U1)] bool copy)
		{
			Collection collection = new Collection();
			if (camera == null)
			{
				if (Module1.Marker_IdentifiedFacetsGet(this.Handle, 0L, copy, collection.Handle) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
			else if (Module1.Marker_IdentifiedFacetsGet(this.Handle, camera.Handle, copy, collection.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
			// The list is disposed when the using block ends, which only clears its internal
			// references; the Facet items already added stay in the returned list.
			using (FacetList facetList = new FacetList(collection, copy))
			{
				return facetList;
			}
		}

		public unsafe string Name
		{
			set
			{
				// The name exists as an ANSI string only for the duration of the native call and
				// is released when the using block ends.
				using (AnsiString ansiString = new AnsiString(value))
				{
					if (Module1.Marker_NameSet(this.Handle, ansiString) != mtCompletionCode.OK)
					{
						throw MTException.CreateException();
					}
				}
			}
		}

		public double JitterFilterCoefficient
		{
			set
			{
				if (Module1.Marker_JitterFilterCoefficientSet(this.Handle, value) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		public double AngularJitterFilterCoefficient
		{
			set
			{
				if (Module1.Marker_AngularJitterFilterCoefficientSet(this.Handle, value) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}
		
		public void AddTemplateFacet(Facet facet, Xform3D xFormTo0th)
		{
			if (Module1.Marker_AddTemplateFacet(this.Handle, facet.Handle, xFormTo0th.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
		}

		public void RemoveTemplateFacet(Facet facet)
		{
			if (Module1.Marker_RemoveTemplateFacet(this.Handle, facet.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
		}

		/// <summary>
		/// The returned XPoints are built with ownership false, and disposing the list only drops
		/// its Collection reference.
		/// </summary>
		public System.Collections.Generic.IList<XPoint> DetectedSliderControlledXpointsGet()
		{
			Collection collection = new Collection();
			if (Module1.Marker_DetectedSliderControlledXpointsGet(this.Handle, collection.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
			using (XPointList xpointList = new XPointList(collection))
			{
				return xpointList;
			}
		}

		public int SliderControlledXpointsCount
		{
			set
			{
				if (Module1.Marker_SliderControlledXpointsCountSet(this.Handle, value) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		/// <summary>
		/// The transform is looked up per slider XPoint id and returned in a newly created Xform3D.
		/// </summary>
		public Xform3D SliderControlledTooltip2MarkerXfGet(int SliderXPointId)
		{
			Xform3D xform3D = new Xform3D();
			if (Module1.Marker_SliderControlledTooltip2MarkerXfGet(this.Handle, SliderXPointId, xform3D.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
			return xform3D;
		}

		public void AddTemplateSliderControlledXpoint(int SliderXPointId, XPoint xpoint)
		{
			if (Module1.Marker_AddTemplateSliderControlledXpoint(this.Handle, SliderXPointId, xpoint.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
		}

		public void RemoveTemplateSliderControlledXpoint(int SliderXPointId, XPoint xpoint)
		{
			if (Module1.Marker_RemoveTemplateSliderControlledXpoint(this.Handle, SliderXPointId, xpoint.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
		}

		public void AddTemplateSliderControlledTooltip2MarkerXf(int SliderXPointId, Xform3D xform)
		{
			if (Module1.Marker_AddTemplateSliderControlledTooltip2markerXf(this.Handle, SliderXPointId, xform.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
		}

		public bool MarkerSliderControlled
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (Module1.Marker_MarkerSliderControlledSet(this.Handle, value) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		public void RemoveTemplateSliderControlledTooltip2MarkerXf(int SliderXPointId, Xform3D xform)
		{
			if (Module1.Marker_RemoveTemplateSliderControlledTooltip2markerXf(this.Handle, SliderXPointId, xform.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
		}
		
		public void ResetIdentifiedFacets(Camera camera)
		{
			if (Module1.Marker_ResetIdentifiedFacets(this.Handle, camera.Handle) != mtCompletionCode.OK)
			{
				throw MTException.CreateException();
			}
		}

		/// <summary>
		/// The vector handles are copied into a native array, passed as a pointer together with
		/// vectors.Count. The array is freed when the first using block ends, right after the
		/// native call. The resulting facets are wrapped with ownership false.
		/// </summary>
		public unsafe System.Collections.Generic.IList<Facet> Identify(Camera camera, System.Collections.Generic.IList<Vector> vectors)
		{
			Collection collection = new Collection();
			using (VectorList vectorList = new VectorList(vectors))
			{
				if (Module1.Marker_Identify(this.Handle, camera.Handle, (long*)vectorList, vectors.Count, collection.Handle) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
			using (FacetList facetList = new FacetList(collection))
			{
				return facetList;
			}
		}

		/// <summary>
		/// Unlike the other calls, a failed validation does not throw; the native completion code
		/// is cast and returned for the caller to inspect.
		/// </summary>
		public CompletionCodes ValidateTemplate()
		{
			return (CompletionCodes)Module1.Marker_ValidateTemplate(this.Handle);
		}

		/// <summary>
		/// The section prefix is passed as an ANSI string naming where in the persistence store the
		/// template is written; RestoreTemplate reads it back under the same prefix.
		/// </summary>
		public unsafe void StoreTemplate(Persistence pers, string sectionPrefix)
		{
			using (AnsiString ansiString = new AnsiString(sectionPrefix))
			{
				if (Module1.Marker_StoreTemplate(this.Handle, pers.Handle, ansiString) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		public unsafe void RestoreTemplate(Persistence pers, string sectionPrefix)
		{
			using (AnsiString ansiString = new AnsiString(sectionPrefix))
			{
				if (Module1.Marker_RestoreTemplate(this.Handle, pers.Handle, ansiString) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}
		
		/// <summary>
		/// The explicit interface member forwards to the typed Clone, so both return a marker with
		/// its own native copy.
		/// </summary>
		object ICloneable.Clone()
		{
			return this.Clone();
		}
	}
	/// <summary>
	/// A List of Facet wrappers filled once at construction from a native Collection; later changes
	/// to the collection are not reflected.
	/// </summary>
	public class FacetList : System.Collections.Generic.List<Facet>, IDisposable
	{
		private System.Collections.Generic.IList<Facet> list;

		private Collection collection;

		private unsafe long* initPtr;

		private unsafe long* allocPtr;

		private int count;

		private bool ownsHandle;

		/// <summary>
		/// Every Facet is built with ownership false, so the list never takes over the facets'
		/// native handles.
		/// </summary>
		public FacetList(Collection collection)
		{
			this.collection = collection;
			this.count = collection.Count;
			this.ownsHandle = false;
			for (int i = 0; i < this.count; i++)
			{
				this.Add(new Facet(collection.ItemHandle(i), false));
			}
		}

		/// <summary>
		/// The one flag is applied to every Facet, so either all items own their handles or none
		/// do.
		/// </summary>
		public FacetList(Collection collection, [MarshalAs(UnmanagedType.U1)] bool ownsHandle)
		{
			this.collection = collection;
			this.count = collection.Count;
			this.ownsHandle = ownsHandle;
			for (int i = 0; i < this.count; i++)
			{
				this.Add(new Facet(collection.ItemHandle(i), ownsHandle));
			}
		}
		
		/// <summary>
		/// Frees the native buffer first and then clears the references and count. Items already
		/// held by the base List are not removed.
		/// </summary>
		private unsafe void Release()
		{
			this.FreeBuffer();
			this.list = null;
			this.collection = null;
			this.initPtr = null;
			this.allocPtr = null;
			this.count = 0;
		}
		
		/// <summary>
		/// Releases the buffer only when the pointer is non-null; the pointer is not cleared here,
		/// and Release does that afterwards.
		/// </summary>
		private unsafe void FreeBuffer()
		{
			long* ptr = this.allocPtr;
			if (ptr != null)
			{
				Module1.ReleaseBuffer(ptr);
			}
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Explicit disposal clears all state, while the finalizer path (disposing false) only
			// releases the native buffer.
			if (disposing)
			{
				this.Release();
				return;
			}
			this.FreeBuffer();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// The XPoints of a native collection, which the list does not own.
	/// </summary>
	public class XPointList : System.Collections.Generic.List<XPoint>, IDisposable
	{
		private Collection collection;

		/// <summary>
		/// The item count is read from the collection on every loop pass rather than cached; each
		/// XPoint is built with ownership false.
		/// </summary>
		public XPointList(Collection collection)
		{
			this.collection = collection;
			for (int i = 0; i < collection.Count; i++)
			{
				this.Add(new XPoint(collection.ItemHandle(i), false));
			}
		}

		public void Dispose()
		{
			this.collection = null;
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// A native array of the vectors' handles, as Marker.Identify hands them on; the array is freed
	/// when the list is disposed.
	/// </summary>
	public class VectorList : IDisposable
	{
		private unsafe long* allocPtr;

		/// <summary>
		/// Requests Count times eight bytes and stores handle i at slot i; for example, three
		/// vectors give a 24-byte array holding their handles in list order. An empty list requests
		/// zero bytes.
		/// </summary>
		public unsafe VectorList(System.Collections.Generic.IList<Vector> vectors)
		{
			this.allocPtr = (long*)Module1.AllocateMemory((ulong)(vectors.Count * sizeof(long)));
			for (int i = 0; i < vectors.Count; i++)
			{
				this.allocPtr[i] = vectors[i].Handle;
			}
		}

		/// <summary>
		/// Exposes the raw array to native calls; the pointer is valid only until Dispose frees it.
		/// </summary>
		public static unsafe explicit operator long*(VectorList vectorList)
		{
			return vectorList.allocPtr;
		}

		private unsafe void FreeBuffer()
		{
			long* ptr = this.allocPtr;
			if (ptr != null)
			{
				Module1.ReleaseBuffer(ptr);
			}
			// Clearing the pointer makes a repeated Dispose skip the release instead of freeing
			// the same buffer twice.
			this.allocPtr = null;
		}

		public void Dispose()
		{
			this.FreeBuffer();
			GC.SuppressFinalize(this);
		}
	}
	/// <summary>
	/// Holds a Collection and its item count at construction, but builds no Marker items from it.
	/// </summary>
	public class MarkerList : IDisposable
	{
		private System.Collections.Generic.IList<Marker> list;

		private Collection collection;

		private unsafe long* initPtr;

		private unsafe long* allocPtr;

		private int count;

		private bool ownsHandle;

		public MarkerList(Collection collection)
		{
			this.collection = collection;
			this.count = collection.Count;
			this.ownsHandle = false;
		}
		
		private unsafe void Release()
		{
			this.FreeBuffer();
			this.list = null;
			this.collection = null;
			this.initPtr = null;
			this.allocPtr = null;
			this.count = 0;
		}
		
		private unsafe void FreeBuffer()
		{
			long* ptr = this.allocPtr;
			if (ptr != null)
			{
				Module1.ReleaseBuffer(ptr);
			}
		}
		
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.Release();
				return;
			}
			this.FreeBuffer();
		}

		public void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
	public sealed partial class MT
	{
		public static double TimeSecs
		{
			get
			{
				// Reads the native clock; ResetTime restarts it.
				return Module1.MTTimeSecs();
			}
		}

		public static int LastError
		{
			get
			{
				return (int)Module1.MTLastError();
			}
		}

		public static unsafe string LastErrorString
		{
			get
			{
				// The native error text is wrapped as an ANSI string and converted to a managed
				// string in the return expression, before the using block disposes the wrapper.
				using (AnsiString ansiString = new AnsiString(Module1.MTLastErrorString()))
				{
					return ansiString;
				}
			}
		}

		/// <summary>
		/// Write-only; a rejected value raises the native error as an exception.
		/// </summary>
		public static bool MicronTrackerLogFile
		{
			[param: MarshalAs(UnmanagedType.U1)]
			set
			{
				if (Module1.MicronTrackerLogFileSet(value) != mtCompletionCode.OK)
				{
					throw MTException.CreateException();
				}
			}
		}

		/// <summary>
		/// Returns the same shared instance on every call; it is created once in the static
		/// constructor, as are Markers, XPoints and Clouds.
		/// </summary>
		public static Cameras Cameras
		{
			get
			{
				return cameras;
			}
		}

		public static Markers Markers
		{
			get
			{
				return markers;
			}
		}

		public static XPoints XPoints
		{
			get
			{
				return xpoints;
			}
		}

		public static Clouds Clouds
		{
			get
			{
				return clouds;
			}
		}

		/// <summary>
		/// Maps a light type to a coolness between 0.0 and 1.0 that rises through the cases in
		/// order, from Incandescent at 0.0 to DaylightCFL_7000K at 1.0. For example,
		/// CoolWhiteFluorescentTube_4100K gives 0.56, and any unlisted value falls back to 0.0, the
		/// same as Incandescent.
		/// </summary>
		public static double GetLightCoolnessValue(LightType lightType)
		{
			switch (lightType)
			{
				case LightType.Incandescent:
					return 0.0;
				case LightType.Halogen:
					return 0.02;
				case LightType.SoftWhiteCFL_2700K:
					return 0.16;
				case LightType.SoftWhiteFluorescentTube_3000K:
					return 0.27;
				case LightType.CoolWhiteFluorescentTube_4100K:
					return 0.56;
				case LightType.DaylightFluorescentTube_6500K:
					return 0.8;
				case LightType.Sunlight:
					return 0.82;
				case LightType.DaylightCFL_7000K:
					return 1.0;
				default:
					return 0.0;
			}
		}

		public static void ResetTime()
		{
			Module1.ResetMTTime();
		}
		
		/// <summary>
		/// The private constructor keeps MT from being instantiated, so all access goes through its
		/// static members.
		/// </summary>
		private MT() { }
		
		/// <summary>
		/// Runs once before the first use of MT, so all four registries exist before any of the
		/// static getters can return them.
		/// </summary>
		static MT()
		{
			cameras = new Cameras();
			markers = new Markers();
			xpoints = new XPoints();
			clouds = new Clouds();
		}
	}
}
