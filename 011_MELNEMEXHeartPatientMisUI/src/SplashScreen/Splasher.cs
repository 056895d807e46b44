using System;
using System.Threading;
using System.Windows.Forms;

namespace MELNEMEX.HeartPatientMis.UI.SplashScreen
{
    /// <summary>
    /// Runs one splash form on its own STA thread while the main window is being built; Close ends it.
    /// </summary>
    public class Splasher
    {
        private static Form m_SplashForm;
        private static ISplashForm m_SplashInterface;
        private static Thread m_SplashThread;
        private static string m_Status = string.Empty;

        public static void Show(Type splashFormType)
        {
            if (m_SplashThread != null)
                return;
            if (splashFormType == null)
                throw new ArgumentNullException("splashFormType");
            m_SplashThread = new Thread(delegate()
            {
                object instance = Activator.CreateInstance(splashFormType, true);
                m_SplashForm = instance as Form;
                m_SplashInterface = instance as ISplashForm;
                if (m_SplashForm == null)
                    throw new InvalidOperationException("The splash type must derive from Form.");
                if (m_SplashInterface != null && m_Status.Length > 0)
                    m_SplashInterface.SetStatusInfo(m_Status);
                Application.Run(m_SplashForm);
            });
            m_SplashThread.IsBackground = true;
            m_SplashThread.SetApartmentState(ApartmentState.STA);
            m_SplashThread.Start();
        }

        public static string Status
        {
            set
            {
                m_Status = value ?? string.Empty;
                Form form = m_SplashForm;
                if (form != null && m_SplashInterface != null && form.IsHandleCreated)
                    form.BeginInvoke(new MethodInvoker(delegate { m_SplashInterface.SetStatusInfo(m_Status); }));
            }
        }

        public static void Close()
        {
            if (m_SplashThread == null)
                return;
            Form form = m_SplashForm;
            // The form may still be in the making on its thread; wait a little for its handle.
            for (int i = 0; i < 50 && (form == null || !form.IsHandleCreated); i++)
            {
                Thread.Sleep(20);
                form = m_SplashForm;
            }
            if (form != null && form.IsHandleCreated && !form.IsDisposed)
            {
                try
                {
                    form.Invoke(new MethodInvoker(form.Close));
                }
                catch (InvalidOperationException)
                {
                }
            }
            m_SplashThread = null;
            m_SplashForm = null;
            m_SplashInterface = null;
        }
    }
}
