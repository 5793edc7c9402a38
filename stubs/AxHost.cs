// Stand-in for System.Windows.Forms.AxHost: Mono's throws NotImplementedException, and there is no COM.
// Its registry is this assembly: the class whose Guid is the CLSID.
extern alias swf;

namespace System.Windows.Forms
{
	public abstract class AxHost : swf::System.Windows.Forms.Control
	{
		private System.Guid clsid;
		private object ocx;
		
		protected AxHost(string clsid)
		{
			this.clsid = new System.Guid(clsid);
		}
		
		public enum ActiveXInvokeKind
		{
			MethodInvoke,
			PropertyGet,
			PropertySet
		}
		
		public sealed class ClsidAttribute : System.Attribute
		{
			/// <summary>
			/// The CLSID is dropped here, unlike the Windows Forms attribute, which keeps it in
			/// Value.
			/// </summary>
			public ClsidAttribute(string clsid)
			{
			}
		}
		
		public class InvalidActiveXStateException : System.Exception
		{
			public InvalidActiveXStateException(string name, ActiveXInvokeKind kind) :
					base(kind + " " + name + ": the ActiveX control is not created")
			{
			}
		}
		
		public class ConnectionPointCookie
		{
			private System.Action disconnect;
			
			public ConnectionPointCookie(object source, object sink, System.Type eventInterface)
			{
				// Each sink method is bound by reflection to the source event of the same name,
				// whereas Windows Forms uses COM connection points.
				foreach (System.Reflection.MethodInfo method in eventInterface.GetMethods())
				{
					System.Reflection.EventInfo sourceEvent = source.GetType().GetEvent(method.Name);
					System.Delegate handler = System.Delegate.CreateDelegate(sourceEvent.EventHandlerType, sink, method);
					sourceEvent.AddEventHandler(source, handler);
					disconnect += () => sourceEvent.RemoveEventHandler(source, handler);
				}
			}
			
			public void Disconnect()
			{
				if (disconnect != null)
					disconnect();
				disconnect = null;
			}
		}
		
		public object GetOcx()
		{
			return ocx;
		}
		
		protected virtual void AttachInterfaces()
		{
		}
		
		protected virtual void CreateSink()
		{
		}
		
		protected virtual void DetachSink()
		{
		}
		
		protected override void OnHandleCreated(System.EventArgs e)
		{
			if (ocx == null)
				foreach (System.Type type in typeof(AxHost).Assembly.GetTypes())
					if (type.IsClass && type.GUID == clsid)
						ocx = System.Activator.CreateInstance(type);
			AttachInterfaces();
			CreateSink();
			base.OnHandleCreated(e);
		}
		
		protected override void OnHandleDestroyed(System.EventArgs e)
		{
			DetachSink();
			base.OnHandleDestroyed(e);
		}
	}
}
