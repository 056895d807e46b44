/*
 * Shows a splash form on its own background STA thread with its own message loop, and lets other
 * threads set its status text and close it. Show starts that thread once, and CreateInstance
 * builds the form there and applies any status stored before the form existed. Status goes through
 * Invoke once the form's handle exists and is stored otherwise. Close waits up to about one second
 * (50 × 20 ms) for the handle, closes the form on its own thread, then clears the thread and form
 * so Show can start a new one.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace MELNEMEX.Hotel.UI.SplashScreen
{
	public class Splasher
	{
		static Splasher()
		{
			Splasher.m_SplashForm = null;
			Splasher.m_ssfrm = null;
			Splasher.thSplash = null;
			Splasher.status = string.Empty;
		}

		public static void Show(Type splashFormType)
		{
			// While a thread is recorded, a second Show does nothing, even with a null type.
			if (Splasher.thSplash != null)
			{
				return;
			}
			if (splashFormType == null)
			{
				throw new Exception("不能在线程终止时再次调用你...");
			}
			Splasher.thSplash = new Thread(new ThreadStart(delegate
			{
				Splasher.CreateInstance(splashFormType);
				Application.Run(Splasher.m_SplashForm);
			}));
			Splasher.thSplash.IsBackground = true;
			// Windows Forms needs a single-threaded apartment on the thread that runs the form.
			Splasher.thSplash.SetApartmentState(ApartmentState.STA);
			Splasher.thSplash.Start();
		}

		private static void CreateInstance(Type e)
		{
			// Passing true lets a nonpublic parameterless constructor be used.
			object instance = Activator.CreateInstance(e, true);
			Splasher.m_SplashForm = (instance as Form);
			Splasher.m_ssfrm = (instance as ISplashForm);
			if (Splasher.m_SplashForm == null)
			{
				throw new Exception("The splash type must derive from Form.");
			}
			if (Splasher.m_ssfrm == null)
			{
				throw new Exception("The splash type must implement ISplashForm.");
			}
			if (!string.IsNullOrEmpty(Splasher.status))
			{
				Splasher.m_ssfrm.SetStatusInfo(Splasher.status);
			}
		}

		public static string Status
		{
			set
			{
				// Invoke needs a created handle, so until then the value is kept for
				// CreateInstance to apply.
				if (Splasher.m_ssfrm != null && Splasher.m_SplashForm != null && Splasher.m_SplashForm.IsHandleCreated)
				{
					Splasher.m_SplashForm.Invoke(new SplashStatusChangedHandle(Splasher.SetStatusInfoInternal), new object[]
					{
						value
					});
				}
				else
				{
					Splasher.status = value;
				}
			}
		}

		public static void Close()
		{
			// The form may still be in the making on its thread; wait a little for its handle.
			for (int i = 0; i < 50 && Splasher.thSplash != null && (Splasher.m_SplashForm == null || !Splasher.m_SplashForm.IsHandleCreated); i++)
			{
				Thread.Sleep(20);
			}
			if (Splasher.thSplash != null && Splasher.m_SplashForm != null)
			{
				try
				{
					// Closing the form on its thread ends the Application.Run loop started in
					// Show.
					Splasher.m_SplashForm.Invoke(new MethodInvoker(Splasher.m_SplashForm.Close));
				}
				catch (Exception)
				{
				}
				Splasher.thSplash = null;
				Splasher.m_SplashForm = null;
			}
		}

		private static void SetStatusInfoInternal(object NewStatusInfo)
		{
			Splasher.m_ssfrm.SetStatusInfo((string)NewStatusInfo);
		}

		static Form m_SplashForm;
		static ISplashForm m_ssfrm;
		static Thread thSplash;
		static string status;

		private delegate void SplashStatusChangedHandle(string NewStatusInfo);
	}
}
