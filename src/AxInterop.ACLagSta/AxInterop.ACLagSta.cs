/*
 * Hosts a COM ActiveX control in Windows Forms through AxHost: each property and method is
 * forwarded to the control's interface held in ocx, and the control's outgoing calls become .NET
 * events. AxHost first calls AttachInterfaces, which fills ocx, then CreateSink, which registers
 * an AxLagerStammdatenEventMulticaster on the control's connection point. DetachSink later drops
 * that connection through the saved cookie. The multicaster receives the control's callbacks and
 * hands them to the wrapper's Raise methods. Every forwarding member throws
 * InvalidActiveXStateException while ocx is null.
 */
using System;

namespace AxACLagSta
{
	[System.ComponentModel.DefaultEvent("HauptlagerEvent")]
	[System.Windows.Forms.AxHost.ClsidAttribute("{a158d197-01c0-11d5-8fc2-0050dad8501e}")]
	[System.ComponentModel.DesignTimeVisible(true)]
	public class AxLagerStammdaten : System.Windows.Forms.AxHost
	{
		/// <summary>
		/// Set only in AttachInterfaces. It stays null before the control exists or when the cast
		/// there fails, which is the case every member's guard checks.
		/// </summary>
		private ACLagSta._LagerStammdaten ocx;
		private AxLagerStammdatenEventMulticaster eventMulticaster;
		/// <summary>
		/// Obtained when CreateSink connects the sink and used by DetachSink to disconnect. If
		/// CreateSink fails it stays null, and DetachSink's call then ends in its catch block.
		/// </summary>
		private System.Windows.Forms.AxHost.ConnectionPointCookie cookie;
		
		/// <summary>
		/// Read-only, with a getter only. Hidden serialization keeps the designer from writing
		/// these values into generated initialization code, where reading them would need a live
		/// control.
		/// </summary>
		[System.Runtime.InteropServices.DispId(1745027079)]
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		public virtual double Lagerbestand
		{
			get
			{
				if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
					"Lagerbestand", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Lagerbestand;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(1745027078)]
		public virtual string VerarbeitungsdatumJMT
		{
			get
			{
				if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
					"VerarbeitungsdatumJMT", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.VerarbeitungsdatumJMT;
			}
			set
			{
				if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
					"VerarbeitungsdatumJMT", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.VerarbeitungsdatumJMT = value;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(1745027077)]
		public virtual string Artikelnummer
		{
			get
			{
				if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
					"Artikelnummer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Artikelnummer;
			}
			set
			{
				if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
					"Artikelnummer", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Artikelnummer = value;
			}
		}
		
		[System.ComponentModel.DesignerSerializationVisibilityAttribute(
			System.ComponentModel.DesignerSerializationVisibility.Hidden)]
		[System.Runtime.InteropServices.DispId(1745027076)]
		public virtual string Hauptlager
		{
			get
			{
				if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
					"Hauptlager", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertyGet);
				return ocx.Hauptlager;
			}
			set
			{
				if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
					"Hauptlager", System.Windows.Forms.AxHost.ActiveXInvokeKind.PropertySet);
				ocx.Hauptlager = value;
			}
		}
		
		/// <summary>
		/// A handler may overwrite e.hauptlager, and the multicaster passes the new text back to
		/// the control.
		/// </summary>
		public event __LagerStammdaten_HauptlagerEventHandler HauptlagerEvent;
		
		public event System.EventHandler Datenchange;
		
		/// <summary>
		/// AxHost uses this class id to create the COM control. DefaultEvent above makes
		/// HauptlagerEvent the designer's default event.
		/// </summary>
		public AxLagerStammdaten() : 
				base("a158d197-01c0-11d5-8fc2-0050dad8501e")
		{
		}
		
		public virtual bool Speichern()
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"Speichern", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			bool result = ocx.Speichern();
			return result;
		}
		
		/// <summary>
		/// The argument is passed by reference, so the control may replace wert and the caller sees
		/// that value alongside the returned result. The other ref methods below behave the same
		/// way.
		/// </summary>
		public virtual object ChkB(ref object wert)
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"ChkB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			object result = ocx.ChkB(ref wert);
			return result;
		}
		
		public virtual object UChkB(ref object wert)
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"UChkB", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			object result = ocx.UChkB(ref wert);
			return result;
		}
		
		public virtual object PrN(ref string wert)
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"PrN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			object result = ocx.PrN(ref wert);
			return result;
		}
		
		public virtual object UPrN(ref string wert)
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"UPrN", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			object result = ocx.UPrN(ref wert);
			return result;
		}
		
		public virtual object USTRDouble(ref object wert)
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"USTRDouble", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			object result = ocx.USTRDouble(ref wert);
			return result;
		}
		
		public virtual object USTR(ref object wert)
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"USTR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			object result = ocx.USTR(ref wert);
			return result;
		}
		
		public virtual object UPSTRDouble(ref object wert)
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"UPSTRDouble", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			object result = ocx.UPSTRDouble(ref wert);
			return result;
		}
		
		public virtual object UPSTR(ref object wert)
		{
			if (ocx == null) throw new System.Windows.Forms.AxHost.InvalidActiveXStateException(
				"UPSTR", System.Windows.Forms.AxHost.ActiveXInvokeKind.MethodInvoke);
			object result = ocx.UPSTR(ref wert);
			return result;
		}

		/// <summary>
		/// Depends on AttachInterfaces having run, since the connection point is found on ocx. Any
		/// exception is caught and ignored, so the control keeps working but raises no events.
		/// </summary>
		protected override void CreateSink()
		{
			try {
				eventMulticaster = new AxLagerStammdatenEventMulticaster(this);
				cookie = new System.Windows.Forms.AxHost.ConnectionPointCookie(ocx, eventMulticaster, typeof(ACLagSta.__LagerStammdaten));
			}
			catch (System.Exception ) {
			}
		}
		
		protected override void DetachSink()
		{
			try {
				cookie.Disconnect();
			}
			catch (System.Exception ) {
			}
		}
		
		/// <summary>
		/// If GetOcx returns an object that does not implement _LagerStammdaten, the cast throws,
		/// the exception is ignored, and ocx stays null.
		/// </summary>
		protected override void AttachInterfaces()
		{
			try {
				ocx = (ACLagSta._LagerStammdaten) GetOcx();
			}
			catch (System.Exception ) {
			}
		}
		
		/// <summary>
		/// Does nothing when no handler is subscribed. The sender is the wrapper, as passed by the
		/// multicaster.
		/// </summary>
		internal void RaiseOnHauptlagerEvent(object sender, __LagerStammdaten_HauptlagerEvent e)
		{
			if (HauptlagerEvent != null)
				HauptlagerEvent(sender, e);
		}
		
		internal void RaiseOnDatenchange(object sender, System.EventArgs e)
		{
			if (Datenchange != null)
				Datenchange(sender, e);
		}
	}

	public class __LagerStammdaten_HauptlagerEvent
	{
		/// <summary>
		/// Handlers may overwrite this field, and the multicaster copies its final value back into
		/// the control's ref parameter.
		/// </summary>
		public string hauptlager;
		
		public __LagerStammdaten_HauptlagerEvent(string hauptlager)
		{
			this.hauptlager = hauptlager;
		}
	}

	public delegate void __LagerStammdaten_HauptlagerEventHandler(object sender, __LagerStammdaten_HauptlagerEvent e);

	/// <summary>
	/// Implements the control's outgoing event interface, which the control calls through the
	/// connection made in CreateSink.
	/// </summary>
	public class AxLagerStammdatenEventMulticaster : ACLagSta.__LagerStammdaten
	{
		private AxLagerStammdaten parent;
		
		public AxLagerStammdatenEventMulticaster(AxLagerStammdaten parent)
		{
			this.parent = parent;
		}
		
		/// <summary>
		/// Wraps the control's string in an event object, runs the handlers, then writes the field
		/// back into the ref parameter. If the control passes "A" and a handler sets e.hauptlager
		/// to "B", the control receives "B".
		/// </summary>
		public virtual void HauptlagerEvent(ref string hauptlager)
		{
			__LagerStammdaten_HauptlagerEvent e = new __LagerStammdaten_HauptlagerEvent(hauptlager);
			parent.RaiseOnHauptlagerEvent(parent, e);
			hauptlager = e.hauptlager;
		}
		
		/// <summary>
		/// Carries no data, so handlers get EventArgs.Empty with the wrapper, not this multicaster,
		/// as sender.
		/// </summary>
		public virtual void Datenchange()
		{
			parent.RaiseOnDatenchange(parent, System.EventArgs.Empty);
		}
	}
}
