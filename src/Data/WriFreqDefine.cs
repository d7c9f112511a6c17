namespace CPS_NoneDisplay.Data
{
    //读写方向
    public enum WRIFREQ_DIR
    {
        DIR_READ,
        DIR_WRITE
    }

    //WriFreq 交互状态
    public enum STATE
    {
        STATE_HANDSHAKE1,
        STATE_HANDSHAKE2,
        STATE_HANDSHAKE3,
        STATE_HANDSHAKE4,
        STATE_HANDSHAKE5,
        STATE_READ1,
        STATE_READ2,
        STATE_READ3,
        STATE_READ4,
        STATE_READR1,
        STATE_READR3,
        STATE_READR4,
        STATE_WRITE1,
        STATE_WRITE2,
        STATE_WRITE3,
        STATE_WRITE4
    }

    //读写结果
    public enum RESULT_STATE
    {
        SUCCESS,
        FAIL,
        ILLEGAL_DATA,       //数据错误
        ILLEAGE_HANDSHAKE,  //对讲机无应答
        ILLEAGE_MODEL,      //机型不匹配
        ILLEAGE_FREDBAND,   //频段不匹配
        ILLEAGE_PWD         //密码错误
    }

    //亚音频类型
    public enum SUBAUDIO_TYPE
    {
        CTCSS,
        CDCSS
    }

    //换到另一个串口
    public delegate void comState(string portName);
    //握手状态
    public delegate void RWState(STATE state, string portName);

    /// <summary>
    /// The single-wire counterpart of WriFreq. WriFreq only constructs it during the handshake
    /// and never calls it, so it holds nothing.
    /// </summary>
    class WriFreq1
    {
        public WriFreq1(MySerialPort sP, DataRadioInfo data, WRIFREQ_DIR dir)
        {
        }
    }
}
