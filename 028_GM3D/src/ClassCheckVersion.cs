/*
 * Runs an update check through the activation object and reports the result through the Complete
 * event and read-only properties. checkv asks the license object to check, validates the current
 * version string, then copies availability, version, download link and expiry into fields.
 * CheckUpdates runs that inline unless CheckAsyncUpdates has already switched the instance to
 * asynchronous mode. In that mode checkv runs on a BackgroundWorker and Complete is raised from
 * its completion callback. Failures inside checkv are appended to Errore instead of being thrown.
 */
using System;
using System.ComponentModel;
using RenbeRel;
using System.Runtime.InteropServices;

/// <summary>
/// Carries one check's results to Complete handlers.
/// </summary>
public class CheckVersionEventArgs : EventArgs
{
    public bool Aggiornabile;
    public string VersioneAggiornamento;
    public string UrlDownload;
    public DateTime AggiornamentoScadeIl;

    public CheckVersionEventArgs(bool aggiornabile, string versioneAggiornamento, string urlDownload, DateTime AggiornamentoScadeIl)
    {
        Aggiornabile = aggiornabile;
        VersioneAggiornamento = versioneAggiornamento;
        UrlDownload = urlDownload;
        this.AggiornamentoScadeIl = AggiornamentoScadeIl;
    }
}

public class ClassCheckVersion
{
    public delegate void CompleteHandler(object sender, CheckVersionEventArgs e);

    public event CompleteHandler complete;
    public delegate void CompleteEventHandler(object sender, CheckVersionEventArgs e);
    public event CompleteEventHandler Complete;

    public delegate void CompleteDelegate(object sender, CheckVersionEventArgs e);

    [DllImport("kernel32", EntryPoint = "GetTickCount")]
    static extern Int64 GetTickCount();

    private struct InfoProgram
    {
        public int ID;
        public string Nome;
        public string DataAgg;
        public int V1_Major;
        public int V2_Minor;
        public int V3_Build;
        public int V4_Revision;
        public string URL;
        public string URLFullDownload;
    }

    private string _errore;
    private bool _aggiornabile;
    private string _versioneAggiornamento;
    private string _urlDownload;
    private bool _isInizialized;
    private DateTime _AggiornamentoScadeIl;

    private int _idSoftware;
    private string _versioneAttuale;
    private Class_WPActivation _licenzaGPA_WP;
    private bool _isAsync = true;
    

    private delegate void AsyncMethodCaller();


    private CompleteDelegate _completato;

    /// <summary>
    /// The instance starts synchronous, so CheckUpdates runs inline until CheckAsyncUpdates has
    /// been called once.
    /// </summary>
    public ClassCheckVersion(ref Class_WPActivation LicenzaGPA_WP, string versioneAttuale)
    {
        _errore = "";
        _idSoftware = 0;
        _versioneAttuale = versioneAttuale;
        _licenzaGPA_WP = LicenzaGPA_WP;
        _isAsync = false;
    }

    public void CheckUpdates()
    {
        if (_isAsync)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += delegate(object sender, DoWorkEventArgs e)
            {
                 this.checkv();
             };
            worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
            {
                 this.CallbackMethod();
             };
             worker.RunWorkerAsync();     
        }
        else
        {
               // Handlers run on the caller's thread here, and an exception they throw reaches the
               // caller instead of Errore.
               this.checkv();
               _isInizialized = true;
           Complete?.Invoke(this, new CheckVersionEventArgs(_aggiornabile, _versioneAggiornamento, _urlDownload, _AggiornamentoScadeIl));
        }
    }

    /// <summary>
    /// Leaves the instance asynchronous for good, so later CheckUpdates calls also use a worker.
    /// RunWorkerCompleted, started from a WinForms UI thread, runs back on that thread.
    /// </summary>
    public void CheckAsyncUpdates()
    {
        _isAsync = true;
        BackgroundWorker worker = new BackgroundWorker();
        worker.DoWork += delegate(object sender, DoWorkEventArgs e)
        {
             this.checkv();
        };
        worker.RunWorkerCompleted += delegate(object sender, RunWorkerCompletedEventArgs e)
        {
            this.CallbackMethod();
        };
        worker.RunWorkerAsync();
    }


    /// <summary>
    /// Marks the instance initialised before raising Complete, even when checkv failed.
    /// </summary>
    private void CallbackMethod()
    {
        _isInizialized = true;
        try
        {
            Complete?.Invoke(this, new CheckVersionEventArgs(_aggiornabile, _versioneAggiornamento, _urlDownload, _AggiornamentoScadeIl));
        }
        catch (System.Exception ex)
        {
            // Messages are joined with line breaks so that several failures accumulate.
            if (_errore.Length > 0)
            {
                _errore += Environment.NewLine;
            }
            _errore += ex.Message;
        }
    }

    private bool checkv()
    {
        try
        {
            _licenzaGPA_WP.CheckUpdates();
            string[] version = _versioneAttuale.Split('.');
            int _major = Convert.ToInt32(version[0]);
            int _minor = Convert.ToInt32(version[1]);
            int _build = Convert.ToInt32(version[2]);
            int _revision = Convert.ToInt32(version[3]);
            
            _aggiornabile = false;

            _aggiornabile = _licenzaGPA_WP.UpdateAvailable;
            _versioneAggiornamento = _licenzaGPA_WP.UpdateVersion;
            _urlDownload = _licenzaGPA_WP.UpdateLinkExe;
            _AggiornamentoScadeIl = _licenzaGPA_WP.ExpirationForuser;

            return _aggiornabile;
        }
        catch (System.Exception ex)
        {
            if (_errore.Length > 0)
            {
                _errore += Environment.NewLine;
            }
            _errore += ex.Message;
        }
        return false;
    }

    #region Proprietà

    public bool Aggiornabile
    {
        get { return _aggiornabile; }
    }
    public string VersioneAggiornmento
    {
        get { return _versioneAggiornamento; }
    }
    public string UrlDownload
    {
        get { return _urlDownload; }
    }
    public bool IsInizialized
    {
        get { return _isInizialized; }
    }
    public bool IsAsync
    {
        get { return _isAsync; }
    }
    public DateTime AggiornamentoScadeIl
    {
        get { return _AggiornamentoScadeIl; }
    }
    #endregion
    
    public string Errore
    {
        get { return _errore; }
    }
}
