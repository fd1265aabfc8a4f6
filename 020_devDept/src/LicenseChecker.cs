/*
 * Checks the license and guards against debugging, exposing the result as a licenseType value to
 * the rest of the program. Constructing a LicenseChecker writes a log header and, when
 * PlatformCheck.quq() is true, starts a timer that checks a few times whether a remote debugger is
 * attached. Tier and Mode decide the licenseType returned. Most operations (validation,
 * activation, refresh, HTTP requests and waits) pass this instance and their arguments to a
 * handler that DiagnosticsHost supplies, and cast the returned object to the method's result type.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Net.Http;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using devDept.Diagnostic;
#nullable enable
/// <summary>
/// Holds the license state in plain fields that the delegated handlers read and write through the
/// instance they receive. CurrentProcessHandle is zero when PlatformCheck.quq() is false. The
/// static HttpClient is shared by every instance and uses CachePaths.MediumTimeout as its timeout.
/// </summary>
internal sealed class LicenseChecker{internal LicenseTier Tier;internal DebugCategory Mode;internal LicensePolicy Policy;internal ConfigOptions Options;internal UserRole Environment;private static readonly object timerLock=new object();private System.Threading.Timer? debuggerCheckTimer;private bool skipFirstTick;internal static double DefaultWidth;internal static double DefaultHeight;internal static double DefaultDepth;internal static double DefaultScale;internal bool HasLicense;internal PlatformCheck.ProcessContext Context;internal static readonly nint CurrentProcessHandle=PlatformCheck.quq()?System.Diagnostics.Process.GetCurrentProcess().Handle:System.IntPtr.Zero;private static readonly System.Net.Http.HttpClient httpClient=new System.Net.Http.HttpClient(){Timeout=CachePaths.MediumTimeout};internal SessionState Session;internal bool IsValidated;internal System.Nullable<System.DateTime> ExpiryDate;private bool pendingFlag;
/// <summary>
/// Win32 call that sets isDebuggerPresent to true when another process is debugging the process
/// behind processHandle; its return value reports whether the call itself succeeded.
/// </summary>
[System.Runtime.InteropServices.DllImport("kernel32.dll",EntryPoint="CheckRemoteDebuggerPresent",ExactSpelling=true,SetLastError=true)]private static extern bool CheckRemoteDebuggerPresent(nint processHandle,ref bool isDebuggerPresent);
/// <summary>
/// Runs once, before the type is first used, and gives five licenseType values their display names
/// from StringTable. checkCount starts at 1, and StopDebuggerCheckAfterLimit counts from that
/// value.
/// </summary>
static LicenseChecker(){devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.None,StringTable.GetString(-1373340144));devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.Trial,StringTable.GetString(-1373576499));devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.Fem,StringTable.GetString(-1373576526));devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.Ultimate,StringTable.GetString(-1373576536));devDept.EnumExtender.SetDisplayName(devDept.Eyeshot.licenseType.Pro,StringTable.GetString(-1373576549));}private int checkCount=1;private readonly object syncRoot=new object();
/// <summary>
/// The log header is written before the timer starts, so it comes before any error the first
/// debugger check writes.
/// </summary>
public LicenseChecker(){devDept.Diagnostic.Logger.Instance.WriteHeader();StartDebuggerCheck();}
/// <summary>
/// The Runtime mode always reports Fem, whatever Tier holds.
/// </summary>
internal devDept.Eyeshot.licenseType GetLicenseType(){if(Mode==DebugCategory.Runtime)return devDept.Eyeshot.licenseType.Fem;return GetLicenseTypeFromTier();}
/// <summary>
/// Tiers with no case here map to None, and Trial is never returned by this mapping.
/// </summary>
internal devDept.Eyeshot.licenseType GetLicenseTypeFromTier(){switch(Tier){case LicenseTier.Pro:return devDept.Eyeshot.licenseType.Pro;case LicenseTier.Ultimate:return devDept.Eyeshot.licenseType.Ultimate;case LicenseTier.Fem:return devDept.Eyeshot.licenseType.Fem;default:return devDept.Eyeshot.licenseType.None;}}
/// <summary>
/// A dueTime of 0 makes the first tick fire at once. skipFirstTick is set before the timer exists,
/// so that tick finds it already true and does nothing. The period is picked once from 3000 to
/// 29999 ms, because Random.Next excludes its upper bound. A second call does nothing while a timer
/// exists.
/// </summary>
private void StartDebuggerCheck(){if(!PlatformCheck.quq())return;if(debuggerCheckTimer==null){skipFirstTick=true;debuggerCheckTimer=new System.Threading.Timer(OnDebuggerCheck,null,0,new System.Random().Next(3000,30000));}}
/// <summary>
/// Compares the value from before the increment. Trace: after the skipped first tick, the next
/// three ticks see 1, 2 and 3, and only the tick that sees 3 disposes the timer. The lock keeps the
/// dispose-and-clear step from running twice on overlapping ticks.
/// </summary>
private void StopDebuggerCheckAfterLimit(){if(checkCount++<3)return;lock(timerLock){if(debuggerCheckTimer!=null){debuggerCheckTimer.Dispose();debuggerCheckTimer=null;}}}
/// <summary>
/// Fails only when the Win32 call reports a debugger and no managed debugger is attached. If the
/// Win32 call fails, the flag stays false. The message is logged before the throw. An exception
/// thrown from a Timer callback goes unhandled on a thread-pool thread, which ends the process.
/// </summary>
private void OnDebuggerCheck(object? state){if(skipFirstTick){skipFirstTick=false;return;}bool isRemoteDebugger=false;CheckRemoteDebuggerPresent(System.Diagnostics.Process.GetCurrentProcess().Handle,ref isRemoteDebugger);if(!System.Diagnostics.Debugger.IsAttached&isRemoteDebugger){System.String message=StringTable.GetString(-1373576570);devDept.LicenseManager.ajcp(message,System.Diagnostics.TraceLevel.Error,null,false);throw new System.InvalidProgramException(message);}StopDebuggerCheckAfterLimit();}
/// <summary>
/// Uses the invariant culture, so "1.5" parses as 1.5 under every locale. Bad text throws
/// FormatException, and null throws ArgumentNullException.
/// </summary>
internal static double ParseDouble(string text){return double.Parse(text,NumberStyles.Float,CultureInfo.InvariantCulture);}
/// <summary>
/// The first key takes qxv() when that is non-empty, and otherwise qxw(); the second key records
/// "False" or "True" to show which one was used. Per-item keys get the index appended, so item 0
/// and item 1 get distinct keys. IDictionary.Add throws ArgumentException if a key is already
/// present. The code expects qxo, qxp, qxt and qxn to be at least as long as qxm(), each row from
/// qxy() to have at least five elements, and qxy() to return a list.
/// </summary>
private static void CollectSystemInfo(System.Collections.IDictionary info){if(!string.IsNullOrEmpty(EnvironmentInfo.qxv())){info.Add(StringTable.GetString(-1373577033),EnvironmentInfo.qxv());info.Add(StringTable.GetString(-1373576627),bool.FalseString);}else{info.Add(StringTable.GetString(-1373577033),EnvironmentInfo.qxw());info.Add(StringTable.GetString(-1373576627),bool.TrueString);}info.Add(StringTable.GetString(-1373576643),EnvironmentInfo.qxg());info.Add(StringTable.GetString(-1373576661),EnvironmentInfo.qxx().ToString());info.Add(StringTable.GetString(-1373576686),EnvironmentInfo.qww()+StringTable.GetString(-1373336038)+EnvironmentInfo.qwy());info.Add(StringTable.GetString(-1373576196),EnvironmentInfo.qxd());info.Add(StringTable.GetString(-1373576213),EnvironmentInfo.qxe());info.Add(StringTable.GetString(-1373576225),EnvironmentInfo.qxh());info.Add(StringTable.GetString(-1373576245),EnvironmentInfo.qxl());info.Add(StringTable.GetString(-1373576268),EnvironmentInfo.qxi());info.Add(StringTable.GetString(-1373576286),EnvironmentInfo.qxf());info.Add(StringTable.GetString(-1373576307),EnvironmentInfo.qxz());List<string>entries=EnvironmentInfo.qxm();if(entries!=null){info.Add(StringTable.GetString(-1373576331),entries.Count.ToString());for(int index=0;index<entries.Count;index++){info.Add($""+StringTable.GetString(-1373576351)+$"{index}",EnvironmentInfo.qxo()[index]);info.Add($"{StringTable.GetString(-1373576377)}{index}",EnvironmentInfo.qxp()[index]);info.Add($"{StringTable.GetString(-1373576399)}{index}",EnvironmentInfo.qxt()[index]);info.Add($"{StringTable.GetString(-1373576419)}{index}",EnvironmentInfo.qxn()[index]);}}List<string[]>rows=EnvironmentInfo.qxy();info.Add(StringTable.GetString(-1373576446),rows.Count.ToString());for(int row=0;row<rows.Count;row++){info.Add($""+StringTable.GetString(-1373575961)+$"{row}",rows[row][0]);info.Add($"{StringTable.GetString(-1373575975)}{row}",rows[row][1]);info.Add($"{StringTable.GetString(-1373575989)}{row}",rows[row][2]);info.Add($"{StringTable.GetString(-1373576012)}{row}",rows[row][3]);info.Add($"{StringTable.GetString(-1373576032)}{row}",rows[row][4]);}}
/// <summary>
/// Returns whatever the handler produces, cast to double[]; a result of another type throws
/// InvalidCastException.
/// </summary>
internal double[] LoadScales(){return (double[])DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),"IfK?EqYU$o",new object?[]{this});}
internal void SaveScales(){DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajqg(DiagnosticsHost.uip(),"g].3MqYU%s",new object?[]{this});}
/// <summary>
/// The delay is passed to the handler, and the returned Task is handed back without being awaited
/// here.
/// </summary>
internal System.Threading.Tasks.Task WaitAsync(System.TimeSpan delay){return (System.Threading.Tasks.Task)DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),"IfK?EqYU$p",new object?[]{this,delay});}
private System.Threading.Tasks.Task SendWithTimeoutAsync(LicenseAction action,System.TimeSpan timeout){return (System.Threading.Tasks.Task)DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),"4TG?XqYU$f",new object?[]{this,action,timeout});}
private System.Threading.Tasks.Task ReadResponseAsync(System.Net.Http.HttpResponseMessage response,LicenseAction action){return (System.Threading.Tasks.Task)DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),"#QFZ\"qYU'X",new object?[]{this,response,action});}
/// <summary>
/// The handler is responsible for the url, request body and timeout, and the returned Task yields
/// the HttpResponseMessage.
/// </summary>
internal System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage>SendRequestAsync(string url,object request,System.TimeSpan timeout){return (System.Threading.Tasks.Task<System.Net.Http.HttpResponseMessage>)DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),"2#dFOqYU'S",new object?[]{this,url,request,timeout});}
internal System.Threading.Tasks.Task RefreshAsync(){return (System.Threading.Tasks.Task)DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),"[/U\"%qYU'?",new object?[]{this});}
internal System.Threading.Tasks.Task ShutdownAsync(){return (System.Threading.Tasks.Task)DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),"0`M\"KqYU'8",new object?[]{this});}
/// <summary>
/// The tuple pairs the validation outcome with a message string, both produced by the handler.
/// </summary>
internal System.Threading.Tasks.Task<System.ValueTuple<bool,string>>ValidateAsync(){return (System.Threading.Tasks.Task<System.ValueTuple<bool,string>>)DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),";#^CkqYU'=",new object?[]{this});}
/// <summary>
/// Unboxes the handler's result, so a null result throws NullReferenceException.
/// </summary>
internal bool IsLicenseValid(){return (bool)DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajot(DiagnosticsHost.uip(),"XT&.rqYU'1",new object?[]{this});}
internal void Activate(){DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajqg(DiagnosticsHost.uip(),"-NF#BqYU%l",new object?[]{this});}
internal void Deactivate(){DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd().ajqg(DiagnosticsHost.uip(),"8H8VdqYU%n",new object?[]{this});}
/// <summary>
/// The third slot of args is left null for the handler to fill with the out value. Reading it in
/// finally assigns result whether ajot returns normally or throws.
/// </summary>
internal bool TryCheck(bool force,out bool result){object?[]args={this,force,null};DescriptorTableFactory factory=DiagnosticsHost.dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd();System.IO.Stream stream=DiagnosticsHost.uip();try{return (bool)factory.ajot(stream,"IK06DqYU'R",args);}finally{result=(bool)args[2]!;}}
/// <summary>
/// ConfigureAwait(false) lets the continuation run without returning to the caller's
/// synchronization context.
/// </summary>
private async System.Threading.Tasks.Task WaitShortAsync(){await WaitAsync(CachePaths.ShortTimeout).ConfigureAwait(false);}
/// <summary>
/// Unlike WaitShortAsync, this awaits on the captured context and uses the medium timeout.
/// </summary>
internal async System.Threading.Tasks.Task RunAsync(){await WaitAsync(CachePaths.MediumTimeout);}}
