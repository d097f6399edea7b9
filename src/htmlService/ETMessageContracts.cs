/*
 * Message shapes for two service operations, ET_CheckPwdAuto and ET_syncAuto, each with a request
 * class and a response class whose public fields form the message body. The Order values fix the
 * order of the elements in the body, and each element's namespace must match what the service
 * expects. currdft and currsucc are sent in each request and come back in each response, so the
 * caller receives updated values for them along with the integer result.
 */
namespace ZENNOBEX.htmlService {
public partial class ET_CheckPwdAutoRequest {
    
    /// <summary>
    /// Order 0 puts key first in the body; the constructor takes the fields in this same order.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public string key;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public string psw;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
    public int drift;
    
    /// <summary>
    /// lastsuff and currsucc are unsigned 64-bit, so values above long.MaxValue still fit.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
    public ulong lastsuff;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
    public int currdft;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
    public ulong currsucc;
    
    /// <summary>
    /// Positional constructor whose arguments map one-to-one onto the fields.
    /// </summary>
    public ET_CheckPwdAutoRequest(string key, string psw, int drift, ulong lastsuff, int currdft, ulong currsucc) {
        this.key = key;
        this.psw = psw;
        this.drift = drift;
        this.lastsuff = lastsuff;
        this.currdft = currdft;
        this.currsucc = currsucc;
    }
}

public partial class ET_CheckPwdAutoResponse {
    
    /// <summary>
    /// The operation's return value is serialized first, ahead of the values sent back.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int ET_CheckPwdAutoResult;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public int currdft;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
    public ulong currsucc;
    
    public ET_CheckPwdAutoResponse(int ET_CheckPwdAutoResult, int currdft, ulong currsucc) {
        this.ET_CheckPwdAutoResult = ET_CheckPwdAutoResult;
        this.currdft = currdft;
        this.currsucc = currsucc;
    }
}

public partial class ET_syncAutoRequest {
    
    /// <summary>
    /// Same layout as the check request, with opt1 and opt2 in place of psw, which shifts the later
    /// orders by one.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public string key;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public string opt1;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
    public string opt2;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=3)]
    public int drift;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=4)]
    public ulong lastsuff;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=5)]
    public int currdft;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=6)]
    public ulong currsucc;
    
    public ET_syncAutoRequest(string key, string opt1, string opt2, int drift, ulong lastsuff, int currdft, ulong currsucc) {
        this.key = key;
        this.opt1 = opt1;
        this.opt2 = opt2;
        this.drift = drift;
        this.lastsuff = lastsuff;
        this.currdft = currdft;
        this.currsucc = currsucc;
    }
}

public partial class ET_syncAutoResponse {
    
    /// <summary>
    /// Mirrors ET_CheckPwdAutoResponse field for field, differing only in the result's name.
    /// </summary>
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=0)]
    public int ET_syncAutoResult;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=1)]
    public int currdft;
    
    [System.ServiceModel.MessageBodyMemberAttribute(Namespace="http://tempuri.org/", Order=2)]
    public ulong currsucc;
    
    public ET_syncAutoResponse(int ET_syncAutoResult, int currdft, ulong currsucc) {
        this.ET_syncAutoResult = ET_syncAutoResult;
        this.currdft = currdft;
        this.currsucc = currsucc;
    }
}
}
