namespace ZENNOBEX.htmlService {
    /// <remarks/>
    public partial class WSSoapClient {
        
        public int ET_CheckPwdAuto(string key, string psw, int drift, ulong lastsuff, ref int currdft, ref ulong currsucc) {
            ET_CheckPwdAutoRequest inValue = new ET_CheckPwdAutoRequest();
            inValue.key = key;
            inValue.psw = psw;
            inValue.drift = drift;
            inValue.lastsuff = lastsuff;
            inValue.currdft = currdft;
            inValue.currsucc = currsucc;
            ET_CheckPwdAutoResponse retVal = ((WSSoap)(this)).ET_CheckPwdAuto(inValue);
            currdft = retVal.currdft;
            currsucc = retVal.currsucc;
            return retVal.ET_CheckPwdAutoResult;
        }
        
        public int ET_syncAuto(string key, string opt1, string opt2, int drift, ulong lastsuff, ref int currdft, ref ulong currsucc) {
            ET_syncAutoRequest inValue = new ET_syncAutoRequest();
            inValue.key = key;
            inValue.opt1 = opt1;
            inValue.opt2 = opt2;
            inValue.drift = drift;
            inValue.lastsuff = lastsuff;
            inValue.currdft = currdft;
            inValue.currsucc = currsucc;
            ET_syncAutoResponse retVal = ((WSSoap)(this)).ET_syncAuto(inValue);
            currdft = retVal.currdft;
            currsucc = retVal.currsucc;
            return retVal.ET_syncAutoResult;
        }
    }
}
