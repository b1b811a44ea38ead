/*
 * Handles caller-ID input on the main POS form and the database backup that runs when the program
 * exits. SetSerialPort picks the caller-ID source from the POS model setting: it opens a serial
 * port for two device types, subscribes to a network caller-ID object for a third, or only records
 * the model. Serial bytes are appended to the shared m_ReceiveDatas buffer, and GetData cuts one
 * phone number at a time from it. Each number opens a delivery call screen or the reservation
 * popup on the UI thread. The exit path runs optional cashier-out and time-card steps, then awaits
 * RunDatabaseBackup("C") before it exits or shuts down Windows. The backup writes a SQL backup
 * file, may zip it, copies it into a rolling folder and may upload it to Google Drive.
 */
#region Using Derectives
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using POPs.ORDER;
using ZENMETOR.Util;
using POPs;
using CallerID;
using POPs.DELIVERY;
using POPs.DINE;
using static POPs.Program;
using DorteRel.Common;
using System.IO.Ports;
using POPs.UTIL;
using System.IO;
using RENRAVEL.Utils.SQLBackup;
using RENRAVEL.CustomControl.CheckedButtons;
using Models.CSharp;
using System.Threading;
using System.Threading.Tasks;
using POPs.Settle;

#endregion
namespace PrinoVio
{
    public partial class F_MAIN_N : ZENMETOR.Util.POSForm
    {
        private void picLogo_Paint(object sender, PaintEventArgs e)
        {
            // Stretches the logo image over the whole picture box on each paint. A blank setting
            // or any exception, such as an unreadable file, hides the box instead.
            PictureBox s = (PictureBox)sender;
            Graphics g = e.Graphics;
            //DrawImage
            try
            {
                // The configured value is used as an image file path. Bitmap(string) loads it from
                // disk on every paint.
                string logo = clsConfig.codevals("CF100", 10);
                if (logo.Trim() != "")
                {
                    picLogo.Visible = true;
                    Rectangle rect = new Rectangle(0, 0, s.Width, s.Height);
                    Image _img = new Bitmap(logo);
                    g.DrawImage(_img, rect);
                }
                else picLogo.Visible = false;

            }
            catch { picLogo.Visible = false; }

        }

        public event NotifyEventHandler Notify;
        /// <summary>
        /// Raised by both caller-ID handlers to pass a new call to a reservation popup that is
        /// already running.
        /// </summary>
        public event NotifyEventHandler_RESV Notify_RESV;

        // CID 관련 추가
        #region Private Methods
        private void SetSerialPort(ref SerialPort _serialport, ref CID_MODEL _CIDModel, string _strPort)
        {
            // Applies fixed line settings for the two serial models. For any other model the port
            // is left as it is, and the caller still goes on to open it.
            switch (_CIDModel)
            {
                // CTI_136 uses 19200 baud, 8 data bits, no parity, one stop bit and no flow
                // control.
                case CID_MODEL.CTI_136:
                    _serialport.PortName = _strPort;                     // port setting
                    _serialport.BaudRate = 19200;                       // Baud rate   19200 
                    _serialport.Parity = GetParity("None");             // check None  
                    _serialport.DataBits = 8;                           // date bit size 8 
                    _serialport.StopBits = this.GetStopBits("One");     // STOP BIT 1 
                    _serialport.Handshake = this.GetHandshake("None");  // No Control 
                    _serialport.ReadBufferSize = 4096;
                    _serialport.WriteBufferSize = 2048;
                    _serialport.RtsEnable = false;
                    _serialport.DtrEnable = false;
                    _serialport.DiscardNull = false;
                    // Convert.ToByte parses the text as decimal 63. The port puts this byte in
                    // place of any received byte that fails the parity check.
                    _serialport.ParityReplace = Convert.ToByte("63");
                    break;
                // MLM_2X uses the same framing at 4800 baud, but with RTS hardware handshaking.
                case CID_MODEL.MLM_2X:
                    _serialport.PortName = _strPort;                        // port setting
                    _serialport.BaudRate = 4800;                            // Baud rate   4800 
                    _serialport.Parity = GetParity("None");                 // check None  
                    _serialport.DataBits = 8;                               // date bit size 8 
                    _serialport.StopBits = this.GetStopBits("One");         // STOP BIT 1 
                    _serialport.Handshake = this.GetHandshake("RequestToSend");				// RTS Handshaking
                    _serialport.ReadBufferSize = 4096;
                    _serialport.WriteBufferSize = 2048;
                    _serialport.RtsEnable = false;
                    _serialport.DtrEnable = false;
                    _serialport.DiscardNull = false;
                    _serialport.ParityReplace = Convert.ToByte("63");
                    break;
            }
        }

        private bool SetSerialPort()
        {
            // Returns true when the caller-ID source is ready. It returns false when the serial
            // port cannot be opened or the MLM start-up writes fail.
            bool res = true;
            // Maps the POSMODEL value to a caller-ID model. MD702 and MD703 return early, so the
            // serial port is never touched for them. Unknown values become NONE and still go
            // through the serial setup below.
            switch (clsConfig.GetPosUnitFieldInfo("P00", "POSMODEL"))
            {
                case "MD700":
                    m_ModelType = CID_MODEL.CTI_136;
                    break;
                case "MD701":
                    m_ModelType = CID_MODEL.MLM_2X;
                    break;
                case "MD702":

                    {
                        m_ModelType = CID_MODEL.CallerID_com;
                        // The network caller-ID object is built from the STR4 setting. Calls it
                        // reports arrive in Ethernet_DataReceived.
                        CallerID.clsCallerID pager = new clsCallerID(clsConfig.GetPosUnitFieldInfo("P00", "STR4"));
                        pager.calledEvent += new CallerID.clsCallerID.CalledEvent(Ethernet_DataReceived);
                        return true;
                    }
                case "MD703":
                    m_ModelType = CID_MODEL.AD101;
                    return true;
                default:
                    m_ModelType = CID_MODEL.NONE;
                    break;
            }

            //setserialport
            this.SetSerialPort(ref serialport, ref m_ModelType, clsConfig.GetPosUnitFieldInfo("P00", "PORT"));
            // The handler is attached before Open. If Open throws, the finally block closes the
            // port and detaches the handler, so a failed port leaves no subscription behind.
            serialport.DataReceived += new SerialDataReceivedEventHandler(serialport_DataReceived);
            try
            {
                serialport.Open();
            }
            catch
            {
                res = false;
            }
            finally
            {
                if (!res)
                {
                    serialport.Close();
                    serialport.DataReceived -= new SerialDataReceivedEventHandler(serialport_DataReceived);
                }
            }

            // 2018-08-06 몇몇 샵에서 dispaly를 해야 부팅이 된다고해옴.
            if (res && m_ModelType == CID_MODEL.MLM_2X)
            {
                try
                {
                    // Runs only for MLM_2X after a successful open. Both lines must be written
                    // within a 5000 ms timeout. Any failure closes the port, unsubscribes and
                    // reports false.
                    serialport.BaseStream.WriteTimeout = 5000;
                    serialport.WriteLine("AT");
                    serialport.WriteLine("ATF1");
                }
                catch (Exception e)
                {
                    serialport.Close();
                    serialport.DataReceived -= new SerialDataReceivedEventHandler(serialport_DataReceived);
                    res = false;
                }
            }

            return res;
        }
        private void Ethernet_DataReceived(CallerID.CallerInfos callerInfos)
        {
            // Handles a call from the network caller-ID source. Outside the allowed time window it
            // shows a two-part message and drops the call.
            if (!CheckClosingTime())
            {
                using (var frm = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5778") +
                    Environment.NewLine + clsConfig.getmsg("5779")))
                {
                    frm.ShowDialog();
                }
                return;
            }
            // When no reservation popup is running, a new one is created through Invoke on the
            // form's thread, with the reported number, line and status.
            if (m_frmDelivery_RESV == null || !m_frmDelivery_RESV.m_bRunState)
            {
                var t = new delegate_ShowRESV(ShowDelivery_RESV);
                this.Invoke(t, new object[] { callerInfos.PhoneNumber, callerInfos.LineNo, callerInfos.Status });
            }
            else
            {
                // Otherwise the existing popup is made visible and gets the call through
                // Notify_RESV, so calls pile up in one popup.
                this.Invoke(new Action(() =>
                {
                    m_frmDelivery_RESV.Visible = true;

                    Notify_RESV(callerInfos.PhoneNumber, callerInfos.LineNo, callerInfos.Status);
                }));
            }
        }
        // CID 수신 이벤트
        private void serialport_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {
            // Serial caller-ID handler. It uses the same time-window check as the network path and
            // drops the data when the check fails.
            if (!CheckClosingTime())
            {
                using (var frm = new F_BAS_MESSAGE(string.Empty, clsConfig.getmsg("5778") +
                    Environment.NewLine + clsConfig.getmsg("5779")))
                {
                    frm.ShowDialog();
                }
                return;
            }

            // 2014-07-21 서버전화 CID콜시 주문서나 유도에서 걸리면 -2 리턴함 다시 CID일자없음으로 리턴
            if (sender.GetType() != typeof(System.IO.Ports.SerialPort))
            {
                // When the sender is not a SerialPort, a call screen is opened with an empty
                // number and nothing is read.
                ShowDelivery_CT("", false);
                return;
            }

            // ShowDelivery_CT sets EMP_TEMP_DATE_CHECK when it opens a call screen. Data that
            // arrives during that state waits in 10 ms steps, up to 500 tries (about 5 seconds),
            // and then goes on regardless.
            int waitCnt = 0;
            byte[] bytes;
            //2018-08-23 로딩시 F_ORD_MAIN_LOAD에서 처리중. 해당 event 진입시 대기. 5sec 로딩 timeover.
            while (POPs.Program.clsOrdCommon.orderformstate == OrdCommon.OrderFormState.EMP_TEMP_DATE_CHECK && waitCnt < 500)
            {
                System.Threading.Thread.Sleep(10);
                waitCnt++;
            }
            // Reads only the bytes available at this moment. The rest of a frame may arrive in a
            // later event, which is why bytes pile up in m_ReceiveDatas.
            bytes = new byte[serialport.BytesToRead];
            serialport.Read(bytes, 0, bytes.Length);

            // Bytes are decoded with the system default code page, and each chunk is trimmed at
            // both ends before it is appended.
            m_ReceiveDatas += System.Text.Encoding.Default.GetString(bytes).Trim();
            // Once the buffer passes 5000 characters it is thrown away entirely, including any
            // partial frame. This stops endless growth from data that never parses.
            if (m_ReceiveDatas.Length > 5000)
            {
                m_ReceiveDatas = string.Empty;
            }


            // Message Data String 처리
            while (true)
            {
                // Each GetData call takes at most one number out of the buffer. The loop ends at
                // the first empty result, and any data still unparsed stays for the next event.
                string _strPhoneNumber = this.GetData(ref m_ReceiveDatas, m_ModelType);
                if (_strPhoneNumber == string.Empty) break;

                // With no call screen running, one is opened. ShowDelivery_CT defaults to
                // ShowDialog, and Invoke waits for it, so this handler blocks until that screen
                // closes.
                if (this.m_frmDelivery_CT == null || !m_frmDelivery_CT.RunStatus)
                {
                    delegate_ShowCT t = new delegate_ShowCT(ShowDelivery_CT);
                    this.Invoke(t, new object[] { _strPhoneNumber, false });
                    intCTCnt += 1;
                }
                // 배달주문창 열린상태라도 예약 화면이라면 계속 수신하여 DB에 쌓을수 있도록 처리추가
                else if (this.m_frmDelivery_RESV == null || !m_frmDelivery_RESV.m_bRunState)
                {
                    delegate_ShowRESV t = new delegate_ShowRESV(ShowDelivery_RESV);
                    this.Invoke(t, new object[] { _strPhoneNumber, 1, CallStatus.CONNECT });
                }
                else
                {
                    // Both screens are already open, so the number is handed to the existing
                    // popup.
                    this.Invoke(new Action(() =>
                    {
                        m_frmDelivery_RESV.Visible = true;

                        Notify_RESV(_strPhoneNumber, 1, CallStatus.CONNECT);
                    }));
                }
            }
        }
        // CID화면 call
        public void ShowDelivery_CT(string strCallID, bool closeDeliveryScreenAfterDone, bool useShowDialog = true)
        {
            //주문서 초기화
            POPs.Program.clsOrdCommon.orderformstate = OrdCommon.OrderFormState.EMP_TEMP_DATE_CHECK;
            m_frmDelivery_CT = new F_DELIVERY_CT(strCallID, 1, this, closeDeliveryScreenAfterDone);
            this.m_frmDelivery_CT.Notify += new F_DELIVERY_CT.NotifyEventHandler(this.Delivery_Notify);
            // 전화수신시 서비스타입을 선택하도록 : 선택할 서비스타입 코드 전달
            this.m_frmDelivery_CT.serviceProviderCode = this.ServiceProviderButtonCode;
            // In modal mode, DeliveryFalg_main records whether the screen closed with OK. In
            // modeless mode the screen is shown and the flag is left unchanged.
            if (useShowDialog)
            {
                if (this.m_frmDelivery_CT.ShowDialog(this) == DialogResult.OK)    /// ShowDialog로 띄우니 수정완료 bitmap_toolbutton 에러 완전히 해결됨
                {
                    DeliveryFalg_main = true;
                }
                else
                {
                    DeliveryFalg_main = false;
                }
            }
            else
            {
                this.m_frmDelivery_CT.Show(this);
            }
        }
        // 예약화면 call
        public void ShowDelivery_RESV(string strCallID, int intLine, CallStatus callStatus)
        {
            // Creates a new reservation popup for every call. Its line-0 notification later clears
            // m_frmDelivery_RESV again.
            m_frmDelivery_RESV = new F_DELIVERY_RESV(this, strCallID, intLine, callStatus);
            m_frmDelivery_RESV.Notify += new F_DELIVERY_RESV.NotifyEventHandler(m_frmDelivery_RESV_Notify);
            m_frmDelivery_RESV.TopMost = true;
            // Aligns the popup's right edge with the main form's right edge at the same top. For
            // example, with the form at X 100, width 1024 and a popup width of 300, the popup's X
            // is 824.
            m_frmDelivery_RESV.Location = new Point(this.Location.X + this.Width - m_frmDelivery_RESV.Width, this.Location.Y);
            m_frmDelivery_RESV.Show(this);
            if (m_frmDelivery_CT != null)
            {
                m_frmDelivery_RESV.TopMost = true;
            }
        }
        /// <summary>
        /// D57(4.4) 예약 전화 수신 팝업
        /// </summary>
        /// <param name="strPhoneNumber"></param>
        /// <param name="intLine"></param>
        /// <param name="callStatus"></param>
        private DialogResult m_frmDelivery_RESV_Notify(string strPhoneNumber, int intLine, CallerID.CallStatus callStatus)
        {
            if (intLine == 0)
            {
                m_frmDelivery_RESV = null;
                return DialogResult.None;
            }
            // For any other line, opens a modal call screen for the number unless one is already
            // running. In that case only a message box is shown.
            if (this.m_frmDelivery_CT == null || !m_frmDelivery_CT.RunStatus)
            {
                ShowDelivery_CT(strPhoneNumber, false);		// 예약 호가 음성메모 재생중 끊길 경우, 끊긴 전화번호로 배달창 띄우기.
                intCTCnt += 1;
            }
            else
            {
                MessageBox.Show("save to hold list");
            }

            return DialogResult.OK;
        }

        // 전화폼의 Notify Event Process
        // F_DELIVERY_CT의 A/S 등록때문에 넘겨줄 폼 정보 추가 
        private DialogResult Delivery_Notify(string strType, ZENMETOR.Util.POSForm frmForm)
        {
            // Clears the main form's TopMost before any dialog is opened here. This method does
            // not set it again.
            this.TopMost = false;
            DialogResult dr = DialogResult.OK;
            switch (strType)
            {
                case "RESERVATION":
                    #region reservation
                    using (POPs.DINE.F_DINE_RESLIST_N fd = new POPs.DINE.F_DINE_RESLIST_N("0"))
                    {
                        // The RESERVATION request assumes the sender is an F_DELIVERY_CT. The
                        // add-reservation dialog is pre-filled with that screen's phone number.
                        POPs.DELIVERY.F_DELIVERY_CT ft = (POPs.DELIVERY.F_DELIVERY_CT)frmForm;
                        // F_DELIVERY_CT의 A/S 등록때문에 넘겨줄 폼 정보 추가 
                        using (POPs.DINE.F_DINE_RESADD_N fd1 = new POPs.DINE.F_DINE_RESADD_N(null, "0", ft.m_strPhoneNum))
                        {
                            fd1.TopMost = true;
                            fd1.ShowDialog();
                            // F_DELIVERY_CT의 A/S 등록때문에 넘겨줄 폼 정보 추가 
                            if (fd1.DialogResult == DialogResult.OK)
                            {
                                // Setting DialogResult on the call screen closes it if it was
                                // shown with ShowDialog. The reservation list still opens
                                // afterwards.
                                ft.DialogResult = DialogResult.OK;
                            }
                        }

                        fd.TopMost = true;
                        fd.ShowDialog();
                    }
                    #endregion
                    break;
                case "DINEIN":
                    F_MAIN_N.mainprocess = "D";
                    // The dine-in floor view opens only when none is already open. It is disposed
                    // and cleared after either branch, so the null check blocks a second one while
                    // it is shown.
                    if (fd_n2 == null)
                    {

                        #region dinein
                        fd_n2 = new POPs.DINE.F_DINE_FLVIEW_N();
                        if (POPs.DINE.F_DINE_FLVIEW_N.FN_Table_Load())
                        {
                            fd_n2.ShowDialog();
                        }
                        else
                        {
                            using (var frm = new F_BAS_MESSAGE(clsConfig.getmsg("1309"), clsConfig.getmsg("5238")))
                            {
                                frm.ShowDialog();
                            }
                        }
                        fd_n2.Dispose();
                        fd_n2 = null;
                        #endregion
                    }

                    break;
                case "ORDER":
                    // 배달선택시 자동으로 배달 table node로 이동!
                    POPs.ORDER.F_ORD_MAIN_N f_ord_main = (POPs.ORDER.F_ORD_MAIN_N)frmForm;

                    // ORDER fills in the fixed delivery table: code 1000, named DELIVERY, one
                    // guest, with empty check number and sale date. It keeps the delivery charge
                    // and company already set on the order form.
                    POPs.TABLEINFO info = new POPs.TABLEINFO();
                    info.numguest = "1";
                    info.tablecode = "1000";
                    info.tablename = "DELIVERY";
                    info.check_num = "";
                    info.saledate = "";
                    info.dDelCharge = f_ord_main.GetTableInfo.dDelCharge;
                    info.dDeliveryComp = f_ord_main.GetTableInfo.dDeliveryComp;
                    // 서비스타입 넘겨서 배달테이블 선택 여부 판단.
                    f_ord_main.SetTableInfo(info, false, false);
                    // Only the ORDER branch passes back the order form's own result. Every other
                    // request returns OK.
                    dr = f_ord_main.ShowDialog();
                    break;
                default:
                    break;
            }

            return dr;
        }

        private string GetData_CTI_136(ref String _strReceiveDatas)
        {
            // Cuts one framed number from the buffer. With no start marker, or no end marker yet,
            // it returns empty and leaves the buffer so a partial frame can finish later.
            Int32 intStartPoint = 0;
            Int32 intEndPoint = 0;

            String _strStartChar = CTI_136.STX;
            String _strEndChar = CTI_136.ETX;

            if (_strStartChar != string.Empty)
            {
                intStartPoint = _strReceiveDatas.IndexOf(_strStartChar);
                if (intStartPoint < 0)
                {
                    return string.Empty;
                }
                else if (intStartPoint > 0)
                {
                    // Text before the start marker is dropped, so the frame always begins at index
                    // 0.
                    _strReceiveDatas = _strReceiveDatas.Remove(0, intStartPoint);
                    intStartPoint = 0;
                }
            }

            intEndPoint = _strReceiveDatas.IndexOf(_strEndChar);

            if (intEndPoint < 0)
            {
                return string.Empty;
            }

            // The +1 skips one character, matching a one-character start marker. For
            // "<S>1I5551234<E>" the end marker is at 10: Substring(1, 9) gives "1I5551234", and
            // Remove(0, 11) takes the whole frame out of the buffer.
            String _strResult = _strReceiveDatas.Substring(intStartPoint + 1, intEndPoint - 1);
            _strReceiveDatas = _strReceiveDatas.Remove(intStartPoint, intEndPoint + _strEndChar.Length);

            // A payload longer than 2 characters must have "I" as its second character, and its
            // first two characters are dropped: "1I5551234" becomes "5551234". Otherwise the
            // payload is emptied, which also ends the caller's loop.
            if (_strResult.Length > 2)	// Result 에서 + 부호 지우기
            {
                if (_strResult.Substring(1, 1) == "I")
                {
                    _strResult = _strResult.Substring(2, _strResult.Length - 2);
                }
                else
                {
                    _strResult = string.Empty;
                }
            }

            return _strResult.Trim();
        }

        // MLM CID 발신자 번호 파싱
        private string GetData_MLM(ref String _strReceiveDatas)
        {
            // Parses comma-separated records that start with "+". If the buffer has no "+", it is
            // cleared completely and empty is returned.
            int intStartPoint = 0;
            string[] arrReceive;
            string _strResult;
            //CALLER ID = 1, CALLID EN = 0
            try
            {
                intStartPoint = _strReceiveDatas.IndexOf("+");
                if (intStartPoint < 0)
                {
                    _strReceiveDatas = string.Empty;
                    _strResult = string.Empty;
                    return _strResult;
                }
                else if (intStartPoint > 0)
                {
                    //시작문자 전까지 데이타 삭제
                    _strReceiveDatas = _strReceiveDatas.Substring(intStartPoint, _strReceiveDatas.Length - intStartPoint);
                }
                //이중포함 오류 시작문자 제거 후+ 검사~

                //이중포함 오류에 의한 시작문자 제거
                while (true)
                {
                    // All leading "+" characters are stripped one by one. A buffer that is nothing
                    // but "+" signs ends up empty.
                    if (_strReceiveDatas.Length == 0)
                    {
                        _strReceiveDatas = string.Empty;
                        _strResult = string.Empty;
                        return _strResult;
                    }
                    if (_strReceiveDatas.StartsWith("+"))
                    {
                        _strReceiveDatas = _strReceiveDatas.Substring(1, (_strReceiveDatas.Length - 1));
                    }
                    else
                        break;
                }
                //이중포함 오류에 의한 시작문자 제거
                arrReceive = _strReceiveDatas.Split(',');
                if (arrReceive.Length == 0)
                {
                    _strReceiveDatas = string.Empty;
                    _strResult = string.Empty;
                    return _strResult;
                }
                //LUI연결전 수신상태
                if (arrReceive[0] == "1")
                {
                    // A record that starts with "1" needs four fields. Until they arrive, the "+"
                    // is put back and the partial record is kept.
                    if (arrReceive.Length < 4)
                    {
                        //3개가 초과해야 수신한 데이타의 종료값으로 처리
                        _strReceiveDatas = "+" + _strReceiveDatas;
                        _strResult = string.Empty;
                        return _strResult;
                    }
                    //+부호, ',' 구분자 문자 길이포함 자르기
                    int substringlimit = arrReceive[0].Length + arrReceive[1].Length + arrReceive[2].Length + arrReceive[3].Length + 3;
                    _strReceiveDatas = _strReceiveDatas.Substring(substringlimit);
                    _strResult = arrReceive[1];
                }
                else
                {
                    // A record that does not start with "1" returns no number. The buffer skips
                    // ahead to the next "+", or is cleared if there is none, and the empty result
                    // stops the caller's loop until the next receive event.
                    int intRemoveIndex = 0;
                    //+부호가 없으면 다 날림.
                    if ((intRemoveIndex = _strReceiveDatas.IndexOf("+")) < 0)
                    {
                        _strReceiveDatas = string.Empty;
                    }
                    //+부호가 있으면 다음 "+" 앞쪽을 날림
                    else
                    {
                        _strReceiveDatas = _strReceiveDatas.Substring(intRemoveIndex);
                    }

                    _strResult = string.Empty;
                }
            }
            catch
            {
                // Any exception while parsing clears the buffer and returns empty.
                _strReceiveDatas = string.Empty;
                _strResult = string.Empty;
            }
            return _strResult;
        }

        private string GetData(ref String _strReceiveDatas, CID_MODEL _CIDModel)
        {
            // Sends CTI_136 data to the framed parser, and MLM_2X and the two DSPC_DUO models to
            // the comma parser. Any other model clears the buffer so it cannot grow.
            if (_CIDModel == CID_MODEL.CTI_136)
            {
                return this.GetData_CTI_136(ref _strReceiveDatas);
            }
            else if (_CIDModel == CID_MODEL.MLM_2X || _CIDModel == CID_MODEL.DSPC_DUO || _CIDModel == CID_MODEL.DSPC_DUO_ENVOIS_SRM800) // MLM TYPE
            {
                return this.GetData_MLM(ref _strReceiveDatas);
            }

            _strReceiveDatas = string.Empty;
            return string.Empty;
        }

        private Handshake GetHandshake(string _strHandshake)
        {
            // Exact, case-sensitive match. Unknown text falls back to Handshake.None.
            Handshake _handshake = Handshake.None;

            switch (_strHandshake)
            {
                case "None":
                    _handshake = Handshake.None;
                    break;
                case "XOnXOff":
                    _handshake = Handshake.XOnXOff;
                    break;
                case "RequestToSend":
                    _handshake = Handshake.RequestToSend;
                    break;
                case "RequestToSendXOnXOff":
                    _handshake = Handshake.RequestToSendXOnXOff;
                    break;
            }

            return _handshake;
        }

        private StopBits GetStopBits(string _strStopBits)
        {
            // Exact match. The one-and-a-half label must include its trailing space, and unknown
            // text gives StopBits.None.
            StopBits _stopbits = StopBits.None;
            switch (_strStopBits)
            {
                case "None":
                    _stopbits = StopBits.None;
                    break;
                case "One":
                    _stopbits = StopBits.One;
                    break;
                case "Two":
                    _stopbits = StopBits.Two;
                    break;
                case "One Point Five ":
                    _stopbits = StopBits.OnePointFive;
                    break;
            }

            return _stopbits;
        }

        private Parity GetParity(string _strParity)
        {
            // Exact match. Unknown text gives Parity.None.
            Parity _parity = Parity.None;
            switch (_strParity)
            {
                case "None":
                    _parity = Parity.None;
                    break;
                case "Odd":
                    _parity = Parity.Odd;
                    break;
                case "Even":
                    _parity = Parity.Even;
                    break;
                case "Mark":
                    _parity = Parity.Mark;
                    break;
                case "Space":
                    _parity = Parity.Space;
                    break;
            }

            return _parity;
        }
        #endregion

        /// <summary>
        /// The global timer is stopped before the back office opens through
        /// OperationMouseUp(false), and restarted after it returns.
        /// </summary>
        private void backofficeButton_MouseUp(object sender, MouseEventArgs e)
        {
            StopGlobalTimer();

            this.OperationMouseUp(false);

            //백오피스를 들락날락 하다보면 GlobalTimer Thread가 죽는 경우가 있다
            //백오피스에서 돌아왔을대 죽은 스레드를 재가동시켜본다
            RestartGlobalTimer();
        }
        private async void exitButton_MouseUp(object sender, MouseEventArgs e)
        {
            // When CF146 field 2 is "1", cashier-out runs only if FN_Cashier_Check passes and
            // posType is 0.
            if (clsConfig.codevals("CF146", 2) == "1")
            {
                if (FN_Cashier_Check() && posType == 0)   // check overlap
                {
                    CashierOutMouseUp();
                }
            }
            if (clsConfig.codevals("CF146", 4) == "1")
            {
                // When CF146 field 4 is "1", single quotes in the employee code are doubled before
                // it goes into the query. A null code turns into an empty string there.
                string employeeCardID = clsDBProcess.DBSelect(" SELECT EMPLOYEE_CARD FROM EMPLOYEE WHERE HIDE = '0' AND EMPLOYEE_CODE = '" + empCode?.Replace("'", "''") + "' ", true);
                FN_TimeCard(empCode, employeeCardID);
            }

            // All exit choices are gated by security check 103. CF146 field 18 set to "1" always
            // exits and "2" always shuts down, with no dialog. Any other value asks the user.
            if (CLS_COMMON.FN_Security(103))
            {
                if (clsUtil.IsBeta)
                {
                    using (var fRate = new F_MAIN_EXIT_RATE())
                    {
                        fRate.ShowDialog();
                    }
                }
                if (clsConfig.codevals("CF146", 18) == "1")
                {
                    await exitProgram("1");
                }
                else if (clsConfig.codevals("CF146", 18) == "2")
                {
                    await exitProgram("2");
                }
                else
                {
                    using (F_MAIN_EXIT frm = new F_MAIN_EXIT())
                    {
                        DialogResult dr = frm.ShowDialog();
                        // Cancel does nothing. No exits the program, and any other result shuts
                        // the machine down. The customer display is closed only after the awaited
                        // exit step returns.
                        if (dr != DialogResult.Cancel)
                        {
                            if (dr == DialogResult.No)
                            {
                                isShutDown = false;
                                await exitProgram("1");
                            }
                            else
                            {
                                isShutDown = true;
                                await exitProgram("2");
                            }
                            if (fdual != null) fdual.exitCDP();
                        }
                    }
                    FN_Main_Info();
                }
            }
        }

        private async Task exitProgram(string type)
        {
            // The closing backup is always attempted before exit or shutdown. RunDatabaseBackup
            // returns at once on a machine that is not the device server.
            await RunDatabaseBackup("C");
            switch (type)
            {
                case "1":
                    Application.Exit();
                    break;
                case "2":
                    // Runs the Windows shutdown command with /s /t 0, which powers off with no
                    // delay. Unknown types just exit.
                    System.Diagnostics.Process.Start("shutdown", "/s /t 0");
                    break;
                default:
                    Application.Exit();

                    break;
            }
        }

        private async Task RunDatabaseBackup(string type)
        {
            // 서브pos 시에 마스터- data 엑세스 다중화에 의해 클로징시 마스터 데이터 덤프 금지.
            if (!clsUtil.IsDeviceServer())
            {
                // Only the device server runs backups.
                return;
            }

            var bRun_1 = false;
            var bRun_2 = false;
            var bRun_3 = false;
            var bRun_4 = false;

            string path = null;
            bool isTempFile = false;
            try
            {
                // "C" needs CF138 field 1. For "S", CF139 field 1 is checked first. Only when that
                // is off is the CF140 daily schedule tried, and a match there changes type to "D",
                // which changes the folder and file prefix.
                if (type == "C" && clsConfig.codevals("CF138", 1) == "1")
                    bRun_1 = true;
                else if (type == "S" && clsConfig.codevals("CF139", 1) == "1")
                    bRun_2 = true;
                else if (type == "S" && clsConfig.codevals("CF140", 1) == "1")
                {
                    // DayOfWeek runs from 0 for Sunday to 6, so the weekday flags are fields 3 to
                    // 9. On Wednesday (3), field 6 is checked.
                    var dayNo = Convert.ToInt32(DateTime.Now.DayOfWeek);
                    if (clsConfig.codevals("CF140", dayNo + 3) == "1")
                    {
                        type = "D";
                        bRun_3 = true;
                    }
                }

                // Cloud upload uses a separate flag set. CF141 field 3 must be "1", otherwise
                // message 8778 is shown. The cloud weekday flags sit at dayNo + 11, fields 11 to
                // 17, so Monday checks field 12.
                if (DorteRel.Helper.Util.CanUseCloudBackup(out var localOnly))
                {
                    if (clsConfig.codevals("CF141", 3).ToString() != "1")
                        PME_Common.ShowMessageDialog(8778);
                    //클라우드 백업 미사용 중입니다.설정 '보관주기' 확인바랍니다.
                    else if (type == "C" && clsConfig.codevals("CF138", 3) == "1")
                        bRun_4 = true;
                    else if (type == "S" && clsConfig.codevals("CF139", 4) == "1")
                        bRun_4 = true;
                    else if (type == "S" && clsConfig.codevals("CF140", 10) == "1")
                    {
                        var dayNo = Convert.ToInt32(DateTime.Now.DayOfWeek);
                        if (clsConfig.codevals("CF140", dayNo + 11) == "1")
                        {
                            type = "D";
                            bRun_4 = true;
                        }
                    }
                }
                else if (localOnly)
                {
                    // When the cloud check fails and reports local-only, message 8758 is shown and
                    // a WPF_CONTACTS window is opened. The local backup flags still apply.
                    POPs.UTIL.PME_Common.ShowMessageDialog(8758);
                    new NorsaBex.WPF_CONTACTS().Show();
                }

                if (bRun_2 || bRun_1 || bRun_3 || bRun_4)
                {
                    // A cloud-only run still makes a local file first, because the upload sends
                    // that file. The form stays disabled until the finally block.
                    Enabled = false;
                    POPs.Program.fwait.FN_Show("Processing Database Backup...", new Font("Tahoma", 14.75f, FontStyle.Bold));
                    BringToFront();

                    path = backupProcess(type, out isTempFile);
                }

                // 구글 드라이브 업로드
                if (bRun_4)
                {
                    try
                    {

                        // For "C", a progress window stays up while the upload is awaited, and a
                        // success notice follows. For other types, the form is re-enabled and the
                        // wait window hidden before the upload is awaited.
                        POPs.Program.fwait.Hide();
                        this.BringToFront();
                        if (type == "C")
                        {
                            POPs.Program.fwait_progress.FN_Show("يتم الان اخذ نسخة احتياطية الى حساب قوقل درايف" + "\n\n" + "Processing Database Backup (Drive)...");
                        }
                        else
                        {
                            POPs.Program.fwait.FN_Show(3, "...سيتم رفع النسخة الاحتياطية في الخلفية" + "\n\n" + "Backup will be uploaded in the background...", new Font("Tahoma", 18, FontStyle.Bold));
                            POPs.Program.fwait.Hide();
                            this.Enabled = true;
                        }
                        this.BringToFront();
                        await UploadToGoogleDrive(type, path);
                        if (type == "C")
                        {
                            POPs.Program.fwait_progress.Hide();
                            POPs.Program.fwait.FN_Show(3, "تم رفع النسخة الإحتياطية بنجاح" + "\n\n" + "Backup Uploaded Successfully", new Font("Tahoma", 16, FontStyle.Bold));
                        }
                        else
                        {
                            POPs.Program.fwait.Hide();
                        }
                        this.BringToFront();
                    }
                    catch (Exception ex)
                    {
                        // Upload errors are logged and shown, but they do not stop the finally
                        // cleanup.
                        clsUtil.writeerrlog(ex.ToString());
                        PME_Common.ShowErrorOccurredDialog();
                    }
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog($"{DateTime.Now.ToShortDateString()} Exit BackUp Log : {ex.Message}");
                PME_Common.ShowDataProcessErrorDialog();
            }
            finally
            {
                // A file that was written to the system temp folder is deleted after any upload.
                // The empty catch also absorbs a null path left by a failed backup.
                if (isTempFile)
                {
                    try { System.IO.File.Delete(path); }
                    catch { }
                }
                // Every path ends with the wait windows hidden and the form re-enabled.
                if (type == "C")
                {
                    POPs.Program.fwait.Hide();
                    POPs.Program.fwait_progress.Hide();
                }
                else POPs.Program.fwait.Hide();
                Enabled = true;
            }
        }

        public static string backupProcess(String type, out bool isTempFile)
        {
            // Returns the full path of the finished backup in its destination folder. It returns
            // null after showing a message if space, backup or copy fails.
            ZENMETOR.Util.SQLBackup sb = new ZENMETOR.Util.SQLBackup();

            var fileName = GetBackupFileName(type);
            var path = GetBackupPath(type, out isTempFile);

            // The rolling limit comes from CF141 field 20. Empty means 10, and zero or negative
            // becomes 1.
            int rollingLimit = string.IsNullOrEmpty(clsConfig.codevals("CF141", 20)) ? 10 : Convert.ToInt32(clsConfig.codevals("CF141", 20));
            if (rollingLimit <= 0) rollingLimit = 1;

            var zip = false;
            var tmpDirectoryInfo = new DirectoryInfo(path);
            if (!tmpDirectoryInfo.Exists) tmpDirectoryInfo.Create();

            zip = clsConfig.codevals("CF137", 1).ToBool();

            // The backup is written first in the common application-data folder and copied into
            // the destination folder later.
            var tempFile = Path.Combine(Application.CommonAppDataPath, fileName);

            // sys.database_files reports size in 8 KB pages, so the sum times 8192 gives bytes. At
            // 100,000 pages, 819,200,000 bytes plus the 1,000,000,000 margin means the drive named
            // by the first three path characters needs more than 1,819,200,000 bytes free.
            long usedDBSizeString = clsUtil.str2int32(clsDBProcess.DBSelectOneRow($@"SELECT CAST(SUM(size) AS DECIMAL) * 8192 FROM sys.database_files", true)[0]);
            if (usedDBSizeString + 1000000000 > POPs.UTIL.PME_Common.GetTotalFreeSpace(tempFile.Substring(0, 3)))
            {
                F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("7836"));
                f.ShowDialog();
                return null;
            }

            var dbMan = cGlobal.GetDBManager("COMMON");

            // V7.x RENRAVEL.Utils.SQLBackup로 변경. 추후 버전업 시에 개선될 수 있음
            SQLServerInfo info = new SQLServerInfo(
                clsUtil.readini("DB", "DBIP"),
                dbMan.ID,
                dbMan.DBName,
                dbMan.PW);

            try
            {
                // With zip on, the whole .bak is read into memory and compressed. The zip file is
                // written next to it, and the .bak stays until the cleanup below.
                sb.BackupDatabase(info, tempFile, "POPSR", true);

                if (zip)
                {
                    var src = File.ReadAllBytes(tempFile);
                    var dst = clsUtil.CompressToZip(src);

                    tempFile = tempFile.Replace(".bak", ".zip");
                    File.WriteAllBytes(tempFile, dst);
                }
            }
            catch (Exception ex)
            {
                clsUtil.writeerrlog(ex.ToString());
                F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("5638"));
                f.ShowDialog();
                return null;
            }

            try
            {
                // The rolling copy gets the type's file pattern, switched to .zip when zipping,
                // together with the limit. Both temporary files are then deleted.
                RollingFileController.CopyRollingFile(tempFile, path, zip ? GetFileFilter(type).Replace(".bak", ".zip") : GetFileFilter(type), true, rollingLimit);
                File.Delete(tempFile);
                if (zip) File.Delete(tempFile.Replace(".zip", ".bak"));
            }
            catch
            {
                F_BAS_MESSAGE f = new F_BAS_MESSAGE("", clsConfig.getmsg("2380"));
                f.ShowDialog();
                return null;
            }

            // The returned path joins the destination folder and the temporary file's name.
            return Path.Combine(path, Path.GetFileName(tempFile));
        }

        /// <summary>
        /// type으로 경로 구분
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        static string GetBackupPath(string type, out bool isTempFile)
        {
            // S, D and C read field 2 of CF139, CF140 and CF138. M asks for a folder, and Desktop
            // is used on cancel.
            string path = "";
            isTempFile = false;
            if (type == "S") path = clsConfig.codevals("CF139", 2);
            else if (type == "D") path = clsConfig.codevals("CF140", 2);
            else if (type == "C") path = clsConfig.codevals("CF138", 2);
            else if (type == "M")
            {
                System.Windows.Forms.FolderBrowserDialog f = new FolderBrowserDialog();
                if (f.ShowDialog() == DialogResult.OK && f.SelectedPath != null)
                {
                    path = f.SelectedPath;
                }
                else path = Environment.GetFolderPath(Environment.SpecialFolder.Desktop);
            }

            // A blank folder, including any unknown type, falls back to the system temp folder.
            // isTempFile then tells RunDatabaseBackup to delete the file after upload.
            if (string.IsNullOrWhiteSpace(path))
            {
                isTempFile = true;
                path = Path.GetTempPath();
            }
            return path;
        }
        static string GetFileFilter(string type)
        {
            // Each pattern matches one backup type's prefix. Any other type throws.
            if (type == "S") return "PBBK_S_????????????????.bak";
            else if (type == "D") return "PBBK_D_????????????????.bak";
            else if (type == "C") return "PBBK_C_????????????????.bak";
            else if (type == "M") return "PBBK_M_????????????????.bak";
            throw new Exception();
        }

        /// <summary>
        /// 클라우드백업(Google Drive)
        /// </summary>
        /// <param name="type"></param>
        /// <param name="tmpDirectoryPath"></param>
        private static async Task<bool> UploadToGoogleDrive(string type, string tmpDirectoryPath)
        {
            // Uploads only when cloud backup is usable and Drive is authorized. Old backups are
            // deleted first. The result is true only after the upload finishes.
            var result = false;
            if (DorteRel.Helper.Util.CanUseCloudBackup(out var _))
                if (DorteRel.Initializer.GDriveManager.IsAuthorized())
                {
                    DorteRel.Helper.GDriveHelper.DeleteOldBackups();
                    // Receives the file path returned by backupProcess. The second argument is
                    // true for every type except "C".
                    await DorteRel.Initializer.GDriveManager.Upload(tmpDirectoryPath, type != "C");
                    result = true;
                }
            return result;
        }
        private static string GetBackupFileName(string type)
        {
            // The name is PBBK_, the type letter, a 14-digit timestamp from year to second, and
            // .bak, so backups of one type sort by time.
            return $@"PBBK_{type}_{DateTime.Now.ToString("yyyyMMddHHmmss")}.bak";
        }

        private void keyboardDown(object sender, KeyEventArgs e)
        {
            // Alt+F4 is marked handled and sent to the exit flow instead of closing the form.
            // Because that flow is async void, this handler returns before it finishes.
            if (e.Alt && e.KeyCode == Keys.F4)
            {
                e.Handled = true;
                this.exitButton_MouseUp(null, null);
            }

            if (e.KeyCode == Keys.F1)
            {
                FN_HelpDesk();
            }

            // F12 opens the back office like the back office button, but without stopping and
            // restarting the global timer.
            if (e.KeyCode == Keys.F12)
            {
                this.OperationMouseUp(false);
            }
        }


        private void btnFullScreen_CheckedChanged(object sender, EventArgs e)
        {
            // Switches between maximized and normal state, then lets startPosition place the form
            // again.
            if (btnFullScreen.Checked)
            {
                this.WindowState = FormWindowState.Maximized;
            }
            else
            {
                this.WindowState = FormWindowState.Normal;
            }
            startPosition();
        }

        void Dev_Envir(string KeyPassword)
        {
        }
        /// <summary>
        /// Holds the most recent call screen. It is replaced on every ShowDelivery_CT, and
        /// RunStatus decides whether a new call opens another one.
        /// </summary>
        private F_DELIVERY_CT m_frmDelivery_CT;
        /// <summary>
        /// Null when no reservation popup is active. It is set by ShowDelivery_RESV and cleared by
        /// the popup's line-0 notification.
        /// </summary>
        private F_DELIVERY_RESV m_frmDelivery_RESV;
    }
}
