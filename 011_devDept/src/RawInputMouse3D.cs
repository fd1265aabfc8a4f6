/*
 * Receives raw input reports from devices registered on one window and turns them into Workspace
 * motion and button calls. The constructor registers the window for one usage page/usage pair, and
 * EnumerateDevices fills Devices with the handles of type-2 devices that pass IsSpaceMouse. Window
 * messages enter through OnRawInput, which forwards only WM_INPUT to ProcessInputReport. That
 * method reads the header and payload, looks up the device (re-enumerating once if the handle is
 * unknown), and branches on the first payload byte to MoveMouse or InterpretData. Button handling
 * shares one timer and a remembered virtual key between SetTimer, its elapsed handler and
 * InternalButtonPressed, so a hold longer than 500 ms reports a different key than a short press.
 */
using System;
using System.Collections;
using System.Linq;
using System.Windows;
using System.Runtime.InteropServices;
using System.Timers;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Control.Mouse3D;

/// <summary>
/// Each instance is tied to the window passed at construction. ProcessInputReport runs on the
/// caller's thread, while the hold timer fires on a pool thread and reaches the Workspace only
/// through the WPF dispatcher.
/// </summary>
internal sealed class RawInputMouse3D
{
    #region DllImports

    //
    // Summary:
    //     External user32.dll Raw Input API call to get a Raw Input device list.
    [DllImport("user32.dll")]
    private static extern uint GetRawInputDeviceList(IntPtr pRawInputDeviceList, ref uint uiNumDevices, uint cbSize);

    //
    // Summary:
    //     External user32.dll Raw Input API call to get information about the raw input device.
    [DllImport("user32.dll")]
    private static extern uint GetRawInputDeviceInfo(IntPtr hDevice, uint uiCommand, IntPtr pData, ref uint pcbSize);

    //
    // Summary:
    //     External user32.dll Raw Input API call to register a device.
    [DllImport("user32.dll")]
    private static extern bool RegisterRawInputDevices([MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.Struct, SizeParamIndex = 1)] RawInputDeviceSpec[] pRawInputDevices, uint uiNumDevices, uint cbSize);

    //
    // Summary:
    //     External user32.dll Raw Input API call to get information about the raw input.
    [DllImport("user32.dll")]
    private static extern uint GetRawInputData(IntPtr hRawInput, uint uiCommand, IntPtr pData, ref uint pcbSize, uint cbSizeHeader);

    #endregion

    /// <summary>
    /// Message id that OnRawInput accepts; every other message is ignored.
    /// </summary>
    private const int WM_INPUT = 0x00FF;
    /// <summary>
    /// RID_INPUT asks GetRawInputData for the whole input, header plus device payload, while
    /// RID_HEADER asks only for the header. ProcessInputReport reads the header first to learn the
    /// total size.
    /// </summary>
    private const uint RID_INPUT = 0x10000003;
    private const uint RID_HEADER = 0x10000005;

    /// <summary>
    /// Event ids are matched against the first payload byte, which follows the two 4-byte fields
    /// after the header (see EventPacket). Motion carries either translation alone or translation
    /// plus rotation, and rotation can also come alone. The two button ids differ only in the
    /// pressed flag handed to InterpretData. Any other id is dropped.
    /// </summary>
    private const byte MOTION_EVENT = 1;
    private const byte ROTATION_EVENT = 2;
    private const byte BUTTON_EVENT = 28;
    private const byte BUTTON_PRESSED_EVENT = 29;

    /// <summary>
    /// Maps each accepted device handle (an IntPtr key) to its DeviceInfo. EnumerateDevices clears
    /// and rebuilds it, and ProcessInputReport reads it by header.DeviceHandle, so entries held
    /// from an earlier enumeration are no longer in the table afterwards.
    /// </summary>
    public Hashtable Devices = new Hashtable();

    /// <summary>
    /// Registers hWnd for raw input of one usage page/usage pair with the given flags, and the
    /// window gets no WM_INPUT for the device without this. Throws ApplicationException when
    /// registration fails, so every constructed instance has a successful registration behind it.
    /// </summary>
    public RawInputMouse3D(IntPtr hWnd)
    {
        RawInputDeviceSpec[] array = new RawInputDeviceSpec[1];
        array[0].UsagePage = 1;
        array[0].Usage = 8;
        array[0].Flags = 256;
        array[0].Target = hWnd;
        // The element size passed is the marshalled size of one RawInputDeviceSpec. It differs
        // between 32- and 64-bit processes because Target is an IntPtr.
        if (!RegisterRawInputDevices(array, (uint)array.Length, (uint)Marshal.SizeOf(array[0])))
        {
            throw new ApplicationException("Failed to register raw input device(s)!");
        }
    }

    //
    // Summary:
    //     This method gets the connected 3d mouse devices
    public int EnumerateDevices()
    {
        // Cleared first, so both the returned count and the table describe only the current device
        // list.
        Devices.Clear();
        int entrySize = Marshal.SizeOf(typeof(RawDeviceEntry));
        uint deviceCount = 0u;
        // This is a two-call pattern. With a null buffer the call only writes the device count and
        // returns 0 on success; any other return falls through to the exception at the end of the
        // method.
        if (GetRawInputDeviceList(IntPtr.Zero, ref deviceCount, (uint)entrySize) == 0)
        {
            // The product is computed in long before the cast to int. With a count of 0 the loop
            // never runs and the method returns 0.
            IntPtr listPtr = Marshal.AllocHGlobal((int)(entrySize * (long)deviceCount));
            GetRawInputDeviceList(listPtr, ref deviceCount, (uint)entrySize);
            int found = 0;
            for (int index = 0; index < deviceCount; index++)
            {
                uint nameSize = 0u;
                // Entries are read by stepping entrySize bytes from the buffer start; for example,
                // with a 16-byte entry the third entry starts at offset 32.
                RawDeviceEntry entry = (RawDeviceEntry)Marshal.PtrToStructure(new IntPtr(listPtr.ToInt64() + entrySize * index), typeof(RawDeviceEntry));
                // This first query passes a null buffer and only reports the name size. A size of
                // 0 skips the entry entirely.
                GetRawInputDeviceInfo(entry.Handle, 536870919u, IntPtr.Zero, ref nameSize);
                if (nameSize > 0)
                {
                    IntPtr namePtr = Marshal.AllocHGlobal((int)nameSize);
                    // uint.MaxValue is the failure return; the name buffer is freed and the entry
                    // is skipped.
                    if (GetRawInputDeviceInfo(entry.Handle, 536870919u, namePtr, ref nameSize) == uint.MaxValue)
                    {
                        Marshal.FreeHGlobal(namePtr);
                    }
                    else
                    {
                        // Only entries of type 2 are inspected further; for any other type only
                        // the name buffer is freed below.
                        if (entry.Type == 2)
                        {
                            RawDeviceInfo info = new RawDeviceInfo();
                            // Size is set to the marshalled size and copied into the buffer before
                            // the query, and infoSize tells the call how large that buffer is.
                            info.Size = Marshal.SizeOf(info);
                            IntPtr infoPtr = Marshal.AllocHGlobal(info.Size);
                            Marshal.StructureToPtr(info, infoPtr, fDeleteOld: true);
                            uint infoSize = (uint)info.Size;
                            // On failure both buffers are freed before continue, because continue
                            // skips the frees further down.
                            if (GetRawInputDeviceInfo(entry.Handle, 536870923u, infoPtr, ref infoSize) == uint.MaxValue)
                            {
                                Marshal.FreeHGlobal(infoPtr);
                                Marshal.FreeHGlobal(namePtr);
                                continue;
                            }
                            info = (RawDeviceInfo)Marshal.PtrToStructure(infoPtr, typeof(RawDeviceInfo));
                            DeviceInfo deviceInfo = new DeviceInfo();
                            // Read as an ANSI string, matching the default ANSI character set of
                            // the DllImport declarations.
                            deviceInfo.DeviceName = Marshal.PtrToStringAnsi(namePtr);
                            deviceInfo.DeviceHandle = entry.Handle;

                            if (IsSpaceMouse(info))
                            {
                                // A handle that appears twice in the same list is added and
                                // counted once, so found counts table entries, not matching list
                                // entries.
                                if (!Devices.Contains(entry.Handle))
                                {
                                    found++;
                                    Devices.Add(entry.Handle, deviceInfo);
                                }
                            }
                            Marshal.FreeHGlobal(infoPtr);
                        }
                        Marshal.FreeHGlobal(namePtr);
                    }
                }
            }
            Marshal.FreeHGlobal(listPtr);
            // Returns the number of devices added, or 0 when none matched.
            return found;
        }
        throw new ApplicationException("GetRawInputDeviceList failed!");
    }

    /// <summary>
    /// Accepts a device only when its vendor id is one of the two listed values and it reports
    /// usage page 1 with usage 8, the same pair the constructor registers. Type, ProductId and
    /// VersionNumber are not checked.
    /// </summary>
    private bool IsSpaceMouse(RawDeviceInfo space)
    {
        if(space.VendorId == 0x46d || space.VendorId == 0x256f)
        {
            if (space.UsagePage == 1)
            {
                return space.Usage == 8;
            }
        }
        return false;
    }

    /// <summary>
    /// Re-enumerates on every call, replacing the contents of Devices, and reports whether at least
    /// one device was accepted. Exceptions from EnumerateDevices propagate to the caller.
    /// </summary>
    internal bool HasDevices()
    {
        EnumerateDevices();
        return Devices.Count > 0;
    }

    /// <summary>
    /// Scales the first six values in place by 0.000125 times the workspace speed factor and
    /// returns the same array, so callers pass a fresh array of at least six elements. For example,
    /// 200 with SpeedFactor 2 becomes 200 × 0.00025 = 0.05, and zero slots stay zero.
    /// </summary>
    private static float[] Attenuate(float[] values, Workspace workspace)
    {
        for (int i = 0; i < 6; i++)
        {
            values[i] *= 0.000125f * (float)workspace.Mouse3D.SpeedFactor;
        }
        return values;
    }

    /// <summary>
    /// Called when the button's Pressed value is 0. If the hold timer is still running, the button
    /// was let go within 500 ms: the timer is stopped and ButtonDown is raised with the virtual key
    /// remembered by SetTimer. Otherwise, whether the timer already fired or none was started,
    /// ButtonPressed is raised with the key the event args compute themselves.
    /// </summary>
    private void InternalButtonPressed(Button button, Workspace workspace, DeviceInfo device)
    {
        if (timer?.Enabled ?? false)
        {
            timer.Stop();

            workspace.ButtonDown(this, new ButtonEventArgs(device, button) { VirtualKey = virtualkeyMem });
        }
        else
        {
            workspace.ButtonPressed(this, new ButtonEventArgs(device, button));
        }
    }

    /// <summary>
    /// Maps each of eight keys to a paired alternate, such as Top to Bottom or a view loader to its
    /// saver. Every other key yields V3DkInvalid, which Is3dMouseViewOrStandard uses to decide
    /// whether a key gets the hold timer.
    /// </summary>
    private static virtualKey AdjustVirtualKey(virtualKey virtualKey)
    {
        switch (virtualKey)
        {
            case virtualKey.V3DkTop:
                return virtualKey.V3DkBottom;
            case virtualKey.V3DkFront:
                return virtualKey.V3DkBack;
            case virtualKey.V3DkRight:
                return virtualKey.V3DkLeft;
            case virtualKey.V3DkRollCw:
                return virtualKey.V3DkRollCcw;
            case virtualKey.V3DkCustomView1Loader:
                return virtualKey.V3DkCustomView1Saver;
            case virtualKey.V3DkCustomView2Loader:
                return virtualKey.V3DkCustomView2Saver;
            case virtualKey.V3DkCustomView3Loader:
                return virtualKey.V3DkCustomView3Saver;
            case virtualKey.V3DkIso1:
                return virtualKey.V3DkIso2;
            default:
                return virtualKey.V3DkInvalid;
        }
    }

    /// <summary>
    /// True exactly for the eight keys that AdjustVirtualKey pairs with an alternate.
    /// </summary>
    private static bool Is3dMouseViewOrStandard(virtualKey virtualKey)
    {
        return AdjustVirtualKey(virtualKey) != virtualKey.V3DkInvalid;
    }

    /// <summary>
    /// One-shot hold timer shared by SetTimer, its elapsed handler and InternalButtonPressed. It is
    /// null until the first timed press and is replaced on each new one.
    /// </summary>
    Timer timer;

    #region timer stuff

    /// <summary>
    /// Builds the delayed action that raises ButtonDown with the alternate of the captured event
    /// args' key. It runs only when the timer elapses before the release stops it.
    /// </summary>
    private Action NoLongerF1(Workspace workspace, DeviceInfo device, Button button, ButtonEventArgs e)
    {
        return () =>
        {
            workspace.ButtonDown(this, new ButtonEventArgs(device, button) { VirtualKey = AdjustVirtualKey(e.VirtualKey) });
        };
    }

    /// <summary>
    /// System.Timers.Timer raises Elapsed on a thread-pool thread, so the handler marshals the
    /// action onto the WPF dispatcher and waits for it to finish there. When there is no current
    /// Application, nothing is raised.
    /// </summary>
    private ElapsedEventHandler NoLongerF1EventHandler(Workspace workspace, DeviceInfo device, Button button, ButtonEventArgs e)
    {
        return (sender, args) =>
        {
            Application.Current?.Dispatcher.Invoke(NoLongerF1(workspace, device, button, e));
        };
    }

    /// <summary>
    /// Virtual key saved when the hold timer starts; InternalButtonPressed uses it for a short
    /// press. It keeps its last value after the timer stops.
    /// </summary>
    virtualKey virtualkeyMem;

    /// <summary>
    /// With pressed true, ButtonDown is raised at once with AdjustVirtualKey's result and no timer
    /// is involved. With pressed false, a paired key starts a 500 ms timer, and any other key
    /// raises ButtonDown at once with its own key. Example: a V3DkTop report followed 200 ms later
    /// by a report with Pressed 0 gives ButtonDown with V3DkTop. Held for 700 ms instead, the timer
    /// gives ButtonDown with V3DkBottom, and the later release gives ButtonPressed.
    /// </summary>
    private void SetTimer(Button button, Workspace workspace, DeviceInfo device, bool pressed)
    {
        ButtonEventArgs buttonEventArgs = new ButtonEventArgs(device, button);

        if (pressed)
        {
            workspace.ButtonDown(this, new ButtonEventArgs(device, button) { VirtualKey = AdjustVirtualKey(buttonEventArgs.VirtualKey) });
        }
        else
        {
            if (Is3dMouseViewOrStandard(buttonEventArgs.VirtualKey))
            {
                // Any earlier timer is stopped and disposed first, so only one pending hold can
                // fire; a new timed press cancels the earlier press's delayed ButtonDown.
                timer?.Stop();
                timer?.Dispose();

                virtualkeyMem = buttonEventArgs.VirtualKey;

                // AutoReset false makes the timer fire at most once per press.
                timer = new Timer(500) { AutoReset = false };
                timer.Elapsed += NoLongerF1EventHandler(workspace, device, button, buttonEventArgs);
                timer.Start();
            }
            else
            {
                workspace.ButtonDown(this, new ButtonEventArgs(device, button));
            }
        }
    }
    #endregion

    private void InterpretData(IntPtr data, Workspace workspace, DeviceInfo device, bool pressed)
    {
        // The button fields start right after the header. ButtonPacket's first three fields repeat
        // the ones EventPacket reads, so State is the byte after the event id.
        ButtonPacket buttonPacket = (ButtonPacket)Marshal.PtrToStructure(new IntPtr(data.ToInt64() + Marshal.SizeOf(typeof(RawInputHeader))), typeof(ButtonPacket));
        Button button = new Button(buttonPacket.State, buttonPacket.ButtonNumber, buttonPacket.Flags, buttonPacket.Extra);

        // A Pressed value of 0 takes the release path; any other value takes the press path
        // through SetTimer.
        if (button.Pressed == 0)
        {
            InternalButtonPressed(button, workspace, device);
        }
        else
        {
            SetTimer(button, workspace, device, pressed);
        }
    }

    /// <summary>
    /// Reads one WM_INPUT report identified by lParam and dispatches it. Inputs whose type is not
    /// 2, size mismatches and failed reads are ignored without error, and all unmanaged buffers are
    /// released in the finally block.
    /// </summary>
    public void ProcessInputReport(int message, IntPtr lParam, Workspace workspace)
    {
        uint headerSize = 0;

        // Get size of the raw input header
        GetRawInputData(lParam, RID_HEADER, IntPtr.Zero, ref headerSize, (uint)Marshal.SizeOf(typeof(RawInputHeader)));

        IntPtr headerPtr = Marshal.AllocHGlobal((int)headerSize);
        IntPtr dataPtr = IntPtr.Zero;

        try
        {
            // The second call must return exactly the size reported by the sizing call, or nothing
            // is read from the header buffer.
            if (headerPtr != IntPtr.Zero && GetRawInputData(lParam, RID_HEADER, headerPtr, ref headerSize, (uint)Marshal.SizeOf(typeof(RawInputHeader))) == headerSize)
            {
                var header = (RawInputHeader)Marshal.PtrToStructure(headerPtr, typeof(RawInputHeader));

                if (header.Type == 2)
                {
                    // Set for every type-2 input, before it is known whether the device is in
                    // Devices.
                    workspace.MouseInputMode = mouseInputType.Space;
                    DeviceInfo deviceInfo = null;

                    if (Devices.Contains(header.DeviceHandle))
                    {
                        deviceInfo = (DeviceInfo)Devices[header.DeviceHandle];
                    }
                    else
                    {
                        // An unknown handle triggers one re-enumeration, for example for a device
                        // attached after the last scan. If the handle is still absent, the
                        // Hashtable indexer returns null and deviceInfo is passed on as null.
                        EnumerateDevices();
                        deviceInfo = (DeviceInfo)Devices[header.DeviceHandle];
                    }

                    // header.Size is the size of the whole input, header included, so the payload
                    // starts Marshal.SizeOf(RawInputHeader) bytes into this buffer.
                    dataPtr = Marshal.AllocHGlobal(header.Size);
                    uint dataSize = (uint)header.Size;
                    // The read must return exactly header.Size bytes, or the report is dropped.
                    if (dataPtr != IntPtr.Zero && GetRawInputData(lParam, RID_INPUT, dataPtr, ref dataSize, (uint)Marshal.SizeOf(typeof(RawInputHeader))) == header.Size)
                    {
                        // Only the leading fields are read here, to learn the event id. Each case
                        // then re-reads the same offset with its own layout.
                        EventPacket eventPacket = (EventPacket)Marshal.PtrToStructure(new IntPtr(dataPtr.ToInt64() + Marshal.SizeOf(typeof(RawInputHeader))), typeof(EventPacket));

                        switch (eventPacket.EventId)
                        {
                            case MOTION_EVENT:
                                // A payload of exactly 15 bytes (two 4-byte fields, the event id
                                // and six single-byte values) means translation only; any other
                                // size is read as translation plus rotation. For example, with a
                                // 24-byte marshalled header, a 39-byte input takes this branch.
                                if (header.Size == Marshal.SizeOf(typeof(RawInputHeader)) + 15)
                                {
                                    TranslationPacket translationPacket = (TranslationPacket)Marshal.PtrToStructure(new IntPtr(dataPtr.ToInt64() + Marshal.SizeOf(typeof(RawInputHeader))), typeof(TranslationPacket));
                                    TranslationVector translation = new TranslationVector(translationPacket.TranslationX, translationPacket.TranslationY, translationPacket.TranslationZ, translationPacket.TranslationRx, translationPacket.TranslationRy, translationPacket.TranslationRz);
                                    // The rotation slots are zero here, so after Attenuate only
                                    // the first three values carry motion.
                                    workspace.MoveMouse(this, new MoveEventArgs(deviceInfo, translation, Attenuate(new float[] { translation.X, translation.Y, translation.Z, 0, 0, 0 }, workspace)));
                                }
                                else
                                {
                                    // combined translation and rotation data
                                    MotionPacket motionPacket = (MotionPacket)Marshal.PtrToStructure(new IntPtr(dataPtr.ToInt64() + Marshal.SizeOf(typeof(RawInputHeader))), typeof(MotionPacket));
                                    // MotionPacket holds six translation bytes followed by six
                                    // rotation bytes. Only X, Y and Z of each vector go into the
                                    // scaled array.
                                    TranslationVector translation_data = new TranslationVector(motionPacket.TranslationX, motionPacket.TranslationY, motionPacket.TranslationZ, motionPacket.TranslationRx, motionPacket.TranslationRy, motionPacket.TranslationRz);
                                    RotationVector rotation = new RotationVector(motionPacket.RotationX, motionPacket.RotationY, motionPacket.RotationZ, motionPacket.RotationRx, motionPacket.RotationRy, motionPacket.RotationRz);
                                    var values = new float[] { translation_data.X, translation_data.Y, translation_data.Z, rotation.X, rotation.Y, rotation.Z };
                                    workspace.MoveMouse(this, new MoveEventArgs(deviceInfo, translation_data, rotation, Attenuate(values, workspace)));
                                }
                                break;
                            case ROTATION_EVENT:
                                // Rotation-only reports fill the last three slots of the scaled
                                // array and leave the translation slots at zero.
                                RotationPacket rotationPacket = (RotationPacket)Marshal.PtrToStructure(new IntPtr(dataPtr.ToInt64() + Marshal.SizeOf(typeof(RawInputHeader))), typeof(RotationPacket));
                                RotationVector rotationVector = new RotationVector(rotationPacket.RotationX, rotationPacket.RotationY, rotationPacket.RotationZ, rotationPacket.RotationRx, rotationPacket.RotationRy, rotationPacket.RotationRz);
                                workspace.MoveMouse(this, new MoveEventArgs(deviceInfo, rotationVector, Attenuate(new float[] { 0, 0, 0, rotationVector.X, rotationVector.Y, rotationVector.Z }, workspace)));
                                break;
                            case BUTTON_EVENT:
                                // Both button ids go through InterpretData; only the pressed flag
                                // passed on to SetTimer differs.
                                InterpretData(dataPtr, workspace, deviceInfo, pressed: false);
                                break;
                            case BUTTON_PRESSED_EVENT:
                                InterpretData(dataPtr, workspace, deviceInfo, pressed: true);
                                break;
                        }
                    }
                }
            }
        }
        finally
        {
            // Runs on every path, including exceptions thrown by Workspace handlers, so neither
            // buffer outlives the call.
            Marshal.FreeHGlobal(headerPtr);
            if (dataPtr != IntPtr.Zero)
            {
                Marshal.FreeHGlobal(dataPtr);
            }
        }
    }

    /// <summary>
    /// Entry point for the window procedure: it forwards WM_INPUT and ignores every other message.
    /// </summary>
    public void OnRawInput(int message, IntPtr lParam, Workspace workspace)
    {
        if (message == WM_INPUT)
        {
            ProcessInputReport(message, lParam, workspace);
        }
    }

    #region Struct

    internal struct UShortPair
    {
        [MarshalAs(UnmanagedType.U2)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ushort FirstWord;

        [MarshalAs(UnmanagedType.U2)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ushort SecondWord;
    }

    internal struct IntPair
    {
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int FirstValue;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int SecondValue;
    }

    /// <summary>
    /// Common prefix of every payload: after the header come two 4-byte fields, then the event id
    /// byte that ProcessInputReport switches on. With no explicit StructLayout the struct uses the
    /// default sequential layout, so field order here is the byte order read.
    /// </summary>
    internal struct EventPacket
    {
        [MarshalAs(UnmanagedType.U4)] 
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Size;

        [MarshalAs(UnmanagedType.U4)] 
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Sequence;

        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte EventId;
    }

    /// <summary>
    /// Receives device information for type-2 devices, and Size must hold the marshalled size
    /// before the query. IsSpaceMouse reads VendorId, UsagePage and Usage; UsagePage and Usage are
    /// two-byte fields between the four-byte ones.
    /// </summary>
    internal struct RawDeviceInfo
    {
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Size;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Type;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int VendorId;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int ProductId;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int VersionNumber;

        [MarshalAs(UnmanagedType.U2)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public short UsagePage;

        [MarshalAs(UnmanagedType.U2)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public short Usage;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Reserved1;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Reserved2;
    }

    /// <summary>
    /// One element of the device list buffer. Its marshalled size is the stride EnumerateDevices
    /// uses, which is larger on 64-bit because Handle is an IntPtr.
    /// </summary>
    internal struct RawDeviceEntry
    {
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public IntPtr Handle;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Type;
    }

    /// <summary>
    /// Button payload: after the shared prefix come four single bytes, passed in order to the
    /// Button constructor as state, button number, flags and extra.
    /// </summary>
    internal struct ButtonPacket
    {
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Size;
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Sequence;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte EventId;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte State;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte ButtonNumber;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte Flags;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte Extra;
    }

    /// <summary>
    /// Translation-only payload: the shared prefix plus six unsigned bytes, which is the layout
    /// whose 15-byte size ProcessInputReport checks.
    /// </summary>
    internal struct TranslationPacket
    {
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Size;
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Sequence;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte EventId;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationX;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationY;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationZ;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationRx;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationRy;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationRz;
    }

    /// <summary>
    /// Combined payload: the shared prefix, six translation bytes, then six rotation bytes, 21
    /// bytes in all before padding.
    /// </summary>
    internal struct MotionPacket
    {
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Size;
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Sequence;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte EventId;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationX;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationY;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationZ;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationRx;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationRy;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte TranslationRz;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationX;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationY;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationZ;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationRx;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationRy;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationRz;
    }

    /// <summary>
    /// Rotation-only payload with the same shape as TranslationPacket. RotationX has no MarshalAs,
    /// but a byte field marshals as one byte anyway, so the offsets match.
    /// </summary>
    internal struct RotationPacket
    {
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Size;
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Sequence;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte EventId;
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationX;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationY;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationZ;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationRx;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationRy;
        [MarshalAs(UnmanagedType.U1)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public byte RotationRz;
    }

    /// <summary>
    /// Registration record passed to RegisterRawInputDevices: usage page, usage, flags, and the
    /// handle of the window that will receive WM_INPUT.
    /// </summary>
    internal struct RawInputDeviceSpec
    {
        [MarshalAs(UnmanagedType.U2)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ushort UsagePage;

        [MarshalAs(UnmanagedType.U2)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public ushort Usage;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Flags;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public IntPtr Target;
    }

    /// <summary>
    /// Header read from each input: Type selects the device kind, Size is the total input size, and
    /// DeviceHandle is the key into Devices. Its marshalled size is the payload offset used
    /// throughout ProcessInputReport and InterpretData, so changing a field here shifts every
    /// packet read.
    /// </summary>
    internal struct RawInputHeader
    {
        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Type;

        [MarshalAs(UnmanagedType.U4)]
        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Size;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public IntPtr DeviceHandle;

        [System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
        public int Reserved;
    }
    #endregion
}
