using System;
using System.Xml;
using Common.Xml;

namespace Explorer.Objects {
	/// <summary>
	/// A part of a SystemObject, made from an XML element of its own.
	/// </summary>
	public abstract class Component : IDisposable {
		/// <summary>
		/// The object this component belongs to.
		/// </summary>
		public readonly SystemObject parent;

		public readonly string id;

		/// <summary>
		/// Set once Dispose has run.
		/// </summary>
		protected bool disposed = false;

		/// <summary>
		/// The component is displayed only while both are set.
		/// </summary>
		public bool doRender = true;
		public bool isActive = true;

		protected Component(SystemObject parent, string id) {
			this.parent = parent;
			this.id = id;
		}

		public abstract string TypeName();

		/// <summary>
		/// Reads the attributes that every component has.
		/// </summary>
		public virtual void Parse(XmlElement rootElem) {
			doRender = XmlParser.ParseBoolAttribute("doRender", rootElem, doRender);
			isActive = XmlParser.ParseBoolAttribute("isActive", rootElem, isActive);
		}

		/// <summary>
		/// Runs once a frame.
		/// </summary>
		public abstract void Update();

		/// <summary>
		/// Runs once a frame for each camera, after the camera has moved.
		/// </summary>
		public abstract void PostCameraUpdate(Explorer.Camera.Camera explorerCamera);

		public abstract void Show();

		public abstract void Hide();

		public void Dispose() {
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected virtual void Dispose(bool disposing) {
			disposed = true;
		}
	}
}
