namespace ZENNOBEX.EOPhotoService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.6.1590.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Runtime.Serialization.DataContractAttribute(Name="CompositeType", Namespace="http://schemas.datacontract.org/2004/07/ZENNOBEX.EOPhotoService")]
    [System.SerializableAttribute()]
    public partial class CompositeType : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool BoolValueField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string StringValueField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool BoolValue {
            get {
                return this.BoolValueField;
            }
            set {
                if ((this.BoolValueField.Equals(value) != true)) {
                    this.BoolValueField = value;
                    this.RaisePropertyChanged("BoolValue");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string StringValue {
            get {
                return this.StringValueField;
            }
            set {
                if ((object.ReferenceEquals(this.StringValueField, value) != true)) {
                    this.StringValueField = value;
                    this.RaisePropertyChanged("StringValue");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}


namespace ZENNOBEX.EOPhotoService {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="EOPhotoService.IEOPhotoService")]
    public interface IEOPhotoService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CopyProcessPhoto", ReplyAction="http://tempuri.org/IEOPhotoService/CopyProcessPhotoResponse")]
        EOEntity.Process CopyProcessPhoto(string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CopyProcessPhoto", ReplyAction="http://tempuri.org/IEOPhotoService/CopyProcessPhotoResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> CopyProcessPhotoAsync(string styleID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetData", ReplyAction="http://tempuri.org/IEOPhotoService/GetDataResponse")]
        string GetData(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetData", ReplyAction="http://tempuri.org/IEOPhotoService/GetDataResponse")]
        System.Threading.Tasks.Task<string> GetDataAsync(int value);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IEOPhotoService/GetDataUsingDataContractResponse")]
        CompositeType GetDataUsingDataContract(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetDataUsingDataContract", ReplyAction="http://tempuri.org/IEOPhotoService/GetDataUsingDataContractResponse")]
        System.Threading.Tasks.Task<CompositeType> GetDataUsingDataContractAsync(CompositeType composite);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystem", ReplyAction="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemResponse")]
        EOEntity.Process[] ConverterPhotoSizeToFileSystem(byte[] photobytes, string styleID, string photoName, bool beginJob);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystem", ReplyAction="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemResponse")]
        System.Threading.Tasks.Task<EOEntity.Process[]> ConverterPhotoSizeToFileSystemAsync(byte[] photobytes, string styleID, string photoName, bool beginJob);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CopyPhotoToFileSystem", ReplyAction="http://tempuri.org/IEOPhotoService/CopyPhotoToFileSystemResponse")]
        EOEntity.Process[] CopyPhotoToFileSystem(byte[] imgBytes, string styleID, string photoName, bool autoJob, bool beginJob);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CopyPhotoToFileSystem", ReplyAction="http://tempuri.org/IEOPhotoService/CopyPhotoToFileSystemResponse")]
        System.Threading.Tasks.Task<EOEntity.Process[]> CopyPhotoToFileSystemAsync(byte[] imgBytes, string styleID, string photoName, bool autoJob, bool beginJob);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/DelOldPhotos", ReplyAction="http://tempuri.org/IEOPhotoService/DelOldPhotosResponse")]
        EOEntity.Process DelOldPhotos(string marketID, string langID, string styleID, string colorID, int mode, int photomode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/DelOldPhotos", ReplyAction="http://tempuri.org/IEOPhotoService/DelOldPhotosResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> DelOldPhotosAsync(string marketID, string langID, string styleID, string colorID, int mode, int photomode);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/EditII", ReplyAction="http://tempuri.org/IEOPhotoService/EditIIResponse")]
        void EditII(string sourceFile, string targetFile, int width, int height, bool backup, bool sharpen, string waterMarkFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/EditII", ReplyAction="http://tempuri.org/IEOPhotoService/EditIIResponse")]
        System.Threading.Tasks.Task EditIIAsync(string sourceFile, string targetFile, int width, int height, bool backup, bool sharpen, string waterMarkFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CutImagebyPix", ReplyAction="http://tempuri.org/IEOPhotoService/CutImagebyPixResponse")]
        EOEntity.Process CutImagebyPix(string sourceFile, string targetFile, int targetWidth, int targetHeight, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CutImagebyPix", ReplyAction="http://tempuri.org/IEOPhotoService/CutImagebyPixResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> CutImagebyPixAsync(string sourceFile, string targetFile, int targetWidth, int targetHeight, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/MergePhoto", ReplyAction="http://tempuri.org/IEOPhotoService/MergePhotoResponse")]
        EOEntity.Process MergePhoto(EOEntity.ImageMerge[] ims, int width, int height, string savePath, string saveName, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/MergePhoto", ReplyAction="http://tempuri.org/IEOPhotoService/MergePhotoResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> MergePhotoAsync(EOEntity.ImageMerge[] ims, int width, int height, string savePath, string saveName, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoAddWatermark", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoAddWatermarkResponse")]
        EOEntity.Process PhotoAddWatermark(string styleID, string colorID, string imagePath, byte[] watermarkBytes, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoAddWatermark", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoAddWatermarkResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> PhotoAddWatermarkAsync(string styleID, string colorID, string imagePath, byte[] watermarkBytes, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ProcessPhotoSS", ReplyAction="http://tempuri.org/IEOPhotoService/ProcessPhotoSSResponse")]
        byte[] ProcessPhotoSS(string styleID, string url, bool show);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ProcessPhotoSS", ReplyAction="http://tempuri.org/IEOPhotoService/ProcessPhotoSSResponse")]
        System.Threading.Tasks.Task<byte[]> ProcessPhotoSSAsync(string styleID, string url, bool show);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertPackagePhotoToSmall", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertPackagePhotoToSmallResponse")]
        EOEntity.Process ConvertPackagePhotoToSmall(string sourceFileName, string targerFileName, int width, int height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertPackagePhotoToSmall", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertPackagePhotoToSmallResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> ConvertPackagePhotoToSmallAsync(string sourceFileName, string targerFileName, int width, int height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CutPhotoBySize", ReplyAction="http://tempuri.org/IEOPhotoService/CutPhotoBySizeResponse")]
        EOEntity.Process CutPhotoBySize(string site, string sourceFileName, string targetPath, string targetFileName, int width, int height, bool cutWidth, bool cutHeight, bool saveDB, bool delAll, bool halftrue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CutPhotoBySize", ReplyAction="http://tempuri.org/IEOPhotoService/CutPhotoBySizeResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> CutPhotoBySizeAsync(string site, string sourceFileName, string targetPath, string targetFileName, int width, int height, bool cutWidth, bool cutHeight, bool saveDB, bool delAll, bool halftrue);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertPackagePhotoCutSmall", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertPackagePhotoCutSmallResponse")]
        EOEntity.Process ConvertPackagePhotoCutSmall(string sourceFileName, string targerFileName, int cut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertPackagePhotoCutSmall", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertPackagePhotoCutSmallResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> ConvertPackagePhotoCutSmallAsync(string sourceFileName, string targerFileName, int cut);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertPackageSmallJob", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertPackageSmallJobResponse")]
        EOEntity.Process[] ConvertPackageSmallJob(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertPackageSmallJob", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertPackageSmallJobResponse")]
        System.Threading.Tasks.Task<EOEntity.Process[]> ConvertPackageSmallJobAsync(string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConverterLiftPhotos", ReplyAction="http://tempuri.org/IEOPhotoService/ConverterLiftPhotosResponse")]
        void ConverterLiftPhotos();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConverterLiftPhotos", ReplyAction="http://tempuri.org/IEOPhotoService/ConverterLiftPhotosResponse")]
        System.Threading.Tasks.Task ConverterLiftPhotosAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CopyFileToLocal", ReplyAction="http://tempuri.org/IEOPhotoService/CopyFileToLocalResponse")]
        EOEntity.Process CopyFileToLocal(byte[] photobytes, string path, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CopyFileToLocal", ReplyAction="http://tempuri.org/IEOPhotoService/CopyFileToLocalResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> CopyFileToLocalAsync(byte[] photobytes, string path, string filename);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemByUrl", ReplyAction="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemByUrlResponse")]
        EOEntity.Process ConverterPhotoSizeToFileSystemByUrl(string url, string styleID, string photoName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemByUrl", ReplyAction="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemByUrlResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> ConverterPhotoSizeToFileSystemByUrlAsync(string url, string styleID, string photoName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemByString", ReplyAction="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemByStringRespo" +
            "nse")]
        EOEntity.Process ConverterPhotoSizeToFileSystemByString(string imgStr, string styleID, string photoName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemByString", ReplyAction="http://tempuri.org/IEOPhotoService/ConverterPhotoSizeToFileSystemByStringRespo" +
            "nse")]
        System.Threading.Tasks.Task<EOEntity.Process> ConverterPhotoSizeToFileSystemByStringAsync(string imgStr, string styleID, string photoName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetPhotoSize", ReplyAction="http://tempuri.org/IEOPhotoService/GetPhotoSizeResponse")]
        string GetPhotoSize(PhotoSize ps);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetPhotoSize", ReplyAction="http://tempuri.org/IEOPhotoService/GetPhotoSizeResponse")]
        System.Threading.Tasks.Task<string> GetPhotoSizeAsync(PhotoSize ps);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetPhotoSizeAll", ReplyAction="http://tempuri.org/IEOPhotoService/GetPhotoSizeAllResponse")]
        PhotoSizeType[] GetPhotoSizeAll();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetPhotoSizeAll", ReplyAction="http://tempuri.org/IEOPhotoService/GetPhotoSizeAllResponse")]
        System.Threading.Tasks.Task<PhotoSizeType[]> GetPhotoSizeAllAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/repairImage", ReplyAction="http://tempuri.org/IEOPhotoService/repairImageResponse")]
        EOEntity.Process repairImage(string filepath, string jobpath, int repairwidth, int repairheight, bool saveSource);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/repairImage", ReplyAction="http://tempuri.org/IEOPhotoService/repairImageResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> repairImageAsync(string filepath, string jobpath, int repairwidth, int repairheight, bool saveSource);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenMobilePosterPhoto", ReplyAction="http://tempuri.org/IEOPhotoService/GenMobilePosterPhotoResponse")]
        EOEntity.Process[] GenMobilePosterPhoto(string jobPath, string targetPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenMobilePosterPhoto", ReplyAction="http://tempuri.org/IEOPhotoService/GenMobilePosterPhotoResponse")]
        System.Threading.Tasks.Task<EOEntity.Process[]> GenMobilePosterPhotoAsync(string jobPath, string targetPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetPhotoSizeByKey", ReplyAction="http://tempuri.org/IEOPhotoService/GetPhotoSizeByKeyResponse")]
        PhotoSizeType[] GetPhotoSizeByKey(string photoKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GetPhotoSizeByKey", ReplyAction="http://tempuri.org/IEOPhotoService/GetPhotoSizeByKeyResponse")]
        System.Threading.Tasks.Task<PhotoSizeType[]> GetPhotoSizeByKeyAsync(string photoKey);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenEshopPhotoNameType", ReplyAction="http://tempuri.org/IEOPhotoService/GenEshopPhotoNameTypeResponse")]
        PhotoNameType GenEshopPhotoNameType(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenEshopPhotoNameType", ReplyAction="http://tempuri.org/IEOPhotoService/GenEshopPhotoNameTypeResponse")]
        System.Threading.Tasks.Task<PhotoNameType> GenEshopPhotoNameTypeAsync(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenEshopPhotoByFile", ReplyAction="http://tempuri.org/IEOPhotoService/GenEshopPhotoByFileResponse")]
        byte[] GenEshopPhotoByFile(byte[] imageBytes, string styleID, string photoName, PhotoSize pSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenEshopPhotoByFile", ReplyAction="http://tempuri.org/IEOPhotoService/GenEshopPhotoByFileResponse")]
        System.Threading.Tasks.Task<byte[]> GenEshopPhotoByFileAsync(byte[] imageBytes, string styleID, string photoName, PhotoSize pSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ReadFsEshop", ReplyAction="http://tempuri.org/IEOPhotoService/ReadFsEshopResponse")]
        EOEntity.Process ReadFsEshop(string EshopPackagePath, string PhotoProductPath, int beginDay, bool SaveDB, bool SaveSourcePhotoToDB);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ReadFsEshop", ReplyAction="http://tempuri.org/IEOPhotoService/ReadFsEshopResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> ReadFsEshopAsync(string EshopPackagePath, string PhotoProductPath, int beginDay, bool SaveDB, bool SaveSourcePhotoToDB);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoProcess", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoProcessResponse")]
        void PhotoProcess();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoProcess", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoProcessResponse")]
        System.Threading.Tasks.Task PhotoProcessAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenPackagePhotoByFile", ReplyAction="http://tempuri.org/IEOPhotoService/GenPackagePhotoByFileResponse")]
        byte[] GenPackagePhotoByFile(byte[] imageBytes, string packageGroupID, string packageID, string fileName, PackageSize packageSize, bool SaveDB, bool SaveSourcePhotoToDB);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenPackagePhotoByFile", ReplyAction="http://tempuri.org/IEOPhotoService/GenPackagePhotoByFileResponse")]
        System.Threading.Tasks.Task<byte[]> GenPackagePhotoByFileAsync(byte[] imageBytes, string packageGroupID, string packageID, string fileName, PackageSize packageSize, bool SaveDB, bool SaveSourcePhotoToDB);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cuthalfimagetoTemp", ReplyAction="http://tempuri.org/IEOPhotoService/cuthalfimagetoTempResponse")]
        string cuthalfimagetoTemp(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart, int newwidth, int newheight, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cuthalfimagetoTemp", ReplyAction="http://tempuri.org/IEOPhotoService/cuthalfimagetoTempResponse")]
        System.Threading.Tasks.Task<string> cuthalfimagetoTempAsync(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart, int newwidth, int newheight, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CutWholeAndHalfImage", ReplyAction="http://tempuri.org/IEOPhotoService/CutWholeAndHalfImageResponse")]
        string[] CutWholeAndHalfImage(string filePath, int actualSize, int realTopStart, int changeWidth, int changeHeight, bool isuphalf, System.Guid guidall, System.Guid guidhalf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CutWholeAndHalfImage", ReplyAction="http://tempuri.org/IEOPhotoService/CutWholeAndHalfImageResponse")]
        System.Threading.Tasks.Task<string[]> CutWholeAndHalfImageAsync(string filePath, int actualSize, int realTopStart, int changeWidth, int changeHeight, bool isuphalf, System.Guid guidall, System.Guid guidhalf);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cuthalfimage", ReplyAction="http://tempuri.org/IEOPhotoService/cuthalfimageResponse")]
        System.Drawing.Bitmap cuthalfimage(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart, int newwidth, int newheight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cuthalfimage", ReplyAction="http://tempuri.org/IEOPhotoService/cuthalfimageResponse")]
        System.Threading.Tasks.Task<System.Drawing.Bitmap> cuthalfimageAsync(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart, int newwidth, int newheight);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cutwholeimage", ReplyAction="http://tempuri.org/IEOPhotoService/cutwholeimageResponse")]
        string cutwholeimage(string filePath, int actualSize, int realTopStart, int changeWidth, int changeHeight, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cutwholeimage", ReplyAction="http://tempuri.org/IEOPhotoService/cutwholeimageResponse")]
        System.Threading.Tasks.Task<string> cutwholeimageAsync(string filePath, int actualSize, int realTopStart, int changeWidth, int changeHeight, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cutwholeimagepoint", ReplyAction="http://tempuri.org/IEOPhotoService/cutwholeimagepointResponse")]
        string cutwholeimagepoint(string filePath, int height, int width, int realLeftStart, int realTopStart, int changeWidth, int changeHeight, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cutwholeimagepoint", ReplyAction="http://tempuri.org/IEOPhotoService/cutwholeimagepointResponse")]
        System.Threading.Tasks.Task<string> cutwholeimagepointAsync(string filePath, int height, int width, int realLeftStart, int realTopStart, int changeWidth, int changeHeight, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cutwholeimagepoint2", ReplyAction="http://tempuri.org/IEOPhotoService/cutwholeimagepoint2Response")]
        string cutwholeimagepoint2(string filePath, int height, int width, int realLeftStart, int realTopStart, int changeWidth, int changeHeight, System.Guid guid, int fixpix);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cutwholeimagepoint2", ReplyAction="http://tempuri.org/IEOPhotoService/cutwholeimagepoint2Response")]
        System.Threading.Tasks.Task<string> cutwholeimagepoint2Async(string filePath, int height, int width, int realLeftStart, int realTopStart, int changeWidth, int changeHeight, System.Guid guid, int fixpix);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cutwholeimageII", ReplyAction="http://tempuri.org/IEOPhotoService/cutwholeimageIIResponse")]
        string cutwholeimageII(string filePath, int StartX, int StartY, int iWidth, int iHeight, int cutWidth, int cutHeight, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/cutwholeimageII", ReplyAction="http://tempuri.org/IEOPhotoService/cutwholeimageIIResponse")]
        System.Threading.Tasks.Task<string> cutwholeimageIIAsync(string filePath, int StartX, int StartY, int iWidth, int iHeight, int cutWidth, int cutHeight, System.Guid guid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoEdit", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoEditResponse")]
        string PhotoEdit(string srcPath, string tagPath, int width, bool trueName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoEdit", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoEditResponse")]
        System.Threading.Tasks.Task<string> PhotoEditAsync(string srcPath, string tagPath, int width, bool trueName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenViewID", ReplyAction="http://tempuri.org/IEOPhotoService/GenViewIDResponse")]
        string GenViewID(string styleID, string url, string targetPath, PhotoSize pSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenViewID", ReplyAction="http://tempuri.org/IEOPhotoService/GenViewIDResponse")]
        System.Threading.Tasks.Task<string> GenViewIDAsync(string styleID, string url, string targetPath, PhotoSize pSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoAddWaterMarkII", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoAddWaterMarkIIResponse")]
        EOEntity.Process PhotoAddWaterMarkII(string sourceFile, string targetFile, string waterMarkFile, string waterMarkFileII, int width, int height, int maxSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoAddWaterMarkII", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoAddWaterMarkIIResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> PhotoAddWaterMarkIIAsync(string sourceFile, string targetFile, string waterMarkFile, string waterMarkFileII, int width, int height, int maxSize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/SaveImagePublic", ReplyAction="http://tempuri.org/IEOPhotoService/SaveImagePublicResponse")]
        void SaveImagePublic(System.Drawing.Bitmap image, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/SaveImagePublic", ReplyAction="http://tempuri.org/IEOPhotoService/SaveImagePublicResponse")]
        System.Threading.Tasks.Task SaveImagePublicAsync(System.Drawing.Bitmap image, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/SavePackageToPak", ReplyAction="http://tempuri.org/IEOPhotoService/SavePackageToPakResponse")]
        EOEntity.Process SavePackageToPak(byte[] imgBytes, string packageGroupID, string packageID, string fileName, bool beginjob, bool saveDB, bool SaveSourcePhotoToDB);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/SavePackageToPak", ReplyAction="http://tempuri.org/IEOPhotoService/SavePackageToPakResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> SavePackageToPakAsync(byte[] imgBytes, string packageGroupID, string packageID, string fileName, bool beginjob, bool saveDB, bool SaveSourcePhotoToDB);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertHtmlToImg", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertHtmlToImgResponse")]
        EOEntity.Process ConvertHtmlToImg(string ImageFileName, string targetpath, string fileName, string htmlStr, int width, int resetWidth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertHtmlToImg", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertHtmlToImgResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> ConvertHtmlToImgAsync(string ImageFileName, string targetpath, string fileName, string htmlStr, int width, int resetWidth);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GaussianBlur", ReplyAction="http://tempuri.org/IEOPhotoService/GaussianBlurResponse")]
        byte[] GaussianBlur(string imageFileName, int blurX, int blurY, int blurWidth, int blurHeight, string styleID, string fileName, bool isProcesPhoto, int radius);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GaussianBlur", ReplyAction="http://tempuri.org/IEOPhotoService/GaussianBlurResponse")]
        System.Threading.Tasks.Task<byte[]> GaussianBlurAsync(string imageFileName, int blurX, int blurY, int blurWidth, int blurHeight, string styleID, string fileName, bool isProcesPhoto, int radius);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoEditBySize", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoEditBySizeResponse")]
        void PhotoEditBySize(string srcPath, string tagPath, int width, int height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PhotoEditBySize", ReplyAction="http://tempuri.org/IEOPhotoService/PhotoEditBySizeResponse")]
        System.Threading.Tasks.Task PhotoEditBySizeAsync(string srcPath, string tagPath, int width, int height);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/FormatPicFileSize", ReplyAction="http://tempuri.org/IEOPhotoService/FormatPicFileSizeResponse")]
        bool FormatPicFileSize(string sourcefile, int height, int width, int maxsize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/FormatPicFileSize", ReplyAction="http://tempuri.org/IEOPhotoService/FormatPicFileSizeResponse")]
        System.Threading.Tasks.Task<bool> FormatPicFileSizeAsync(string sourcefile, int height, int width, int maxsize);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenEshopPhotoBySize", ReplyAction="http://tempuri.org/IEOPhotoService/GenEshopPhotoBySizeResponse")]
        EOEntity.Process[] GenEshopPhotoBySize(string sourcePath, string targetPath, string styleID, PhotoSize pSize, string servicename, string colorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenEshopPhotoBySize", ReplyAction="http://tempuri.org/IEOPhotoService/GenEshopPhotoBySizeResponse")]
        System.Threading.Tasks.Task<EOEntity.Process[]> GenEshopPhotoBySizeAsync(string sourcePath, string targetPath, string styleID, PhotoSize pSize, string servicename, string colorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ProcePPbyVip", ReplyAction="http://tempuri.org/IEOPhotoService/ProcePPbyVipResponse")]
        EOEntity.Process ProcePPbyVip(string site, string styleID, string colorID, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ProcePPbyVip", ReplyAction="http://tempuri.org/IEOPhotoService/ProcePPbyVipResponse")]
        System.Threading.Tasks.Task<EOEntity.Process> ProcePPbyVipAsync(string site, string styleID, string colorID, int type);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CheckVipAll", ReplyAction="http://tempuri.org/IEOPhotoService/CheckVipAllResponse")]
        bool CheckVipAll(string site, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/CheckVipAll", ReplyAction="http://tempuri.org/IEOPhotoService/CheckVipAllResponse")]
        System.Threading.Tasks.Task<bool> CheckVipAllAsync(string site, string path);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenHtml", ReplyAction="http://tempuri.org/IEOPhotoService/GenHtmlResponse")]
        string GenHtml(string site, string styleID, string colorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenHtml", ReplyAction="http://tempuri.org/IEOPhotoService/GenHtmlResponse")]
        System.Threading.Tasks.Task<string> GenHtmlAsync(string site, string styleID, string colorID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/AssignedPhotoTasks", ReplyAction="http://tempuri.org/IEOPhotoService/AssignedPhotoTasksResponse")]
        void AssignedPhotoTasks(string jobpath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/AssignedPhotoTasks", ReplyAction="http://tempuri.org/IEOPhotoService/AssignedPhotoTasksResponse")]
        System.Threading.Tasks.Task AssignedPhotoTasksAsync(string jobpath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ThreadPhotoProcess", ReplyAction="http://tempuri.org/IEOPhotoService/ThreadPhotoProcessResponse")]
        void ThreadPhotoProcess();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ThreadPhotoProcess", ReplyAction="http://tempuri.org/IEOPhotoService/ThreadPhotoProcessResponse")]
        System.Threading.Tasks.Task ThreadPhotoProcessAsync();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ThreadPhotoProcessByService", ReplyAction="http://tempuri.org/IEOPhotoService/ThreadPhotoProcessByServiceResponse")]
        void ThreadPhotoProcessByService(string servicepath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ThreadPhotoProcessByService", ReplyAction="http://tempuri.org/IEOPhotoService/ThreadPhotoProcessByServiceResponse")]
        System.Threading.Tasks.Task ThreadPhotoProcessByServiceAsync(string servicepath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/Thumbnail", ReplyAction="http://tempuri.org/IEOPhotoService/ThumbnailResponse")]
        bool Thumbnail(string sFile, string dFile, int height, int width, int flag, bool isSetResolution, float dpix, float dpiy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/Thumbnail", ReplyAction="http://tempuri.org/IEOPhotoService/ThumbnailResponse")]
        System.Threading.Tasks.Task<bool> ThumbnailAsync(string sFile, string dFile, int height, int width, int flag, bool isSetResolution, float dpix, float dpiy);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ThumbnailNormal", ReplyAction="http://tempuri.org/IEOPhotoService/ThumbnailNormalResponse")]
        bool ThumbnailNormal(string sFile, string dFile, int height, int width, string ImgThumbnailType, int quality);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ThumbnailNormal", ReplyAction="http://tempuri.org/IEOPhotoService/ThumbnailNormalResponse")]
        System.Threading.Tasks.Task<bool> ThumbnailNormalAsync(string sFile, string dFile, int height, int width, string ImgThumbnailType, int quality);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertImage", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertImageResponse")]
        void ConvertImage(string frompic, string topic, int quality);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/ConvertImage", ReplyAction="http://tempuri.org/IEOPhotoService/ConvertImageResponse")]
        System.Threading.Tasks.Task ConvertImageAsync(string frompic, string topic, int quality);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/OptimizerImage", ReplyAction="http://tempuri.org/IEOPhotoService/OptimizerImageResponse")]
        void OptimizerImage(string picPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/OptimizerImage", ReplyAction="http://tempuri.org/IEOPhotoService/OptimizerImageResponse")]
        System.Threading.Tasks.Task OptimizerImageAsync(string picPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/EditWithWaterMarkFile", ReplyAction="http://tempuri.org/IEOPhotoService/EditWithWaterMarkFileResponse")]
        void EditWithWaterMarkFile(string srcPath, string tagPath, int width, int height, bool backup, bool sharpen, string waterMarkFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/EditWithWaterMarkFile", ReplyAction="http://tempuri.org/IEOPhotoService/EditWithWaterMarkFileResponse")]
        System.Threading.Tasks.Task EditWithWaterMarkFileAsync(string srcPath, string tagPath, int width, int height, bool backup, bool sharpen, string waterMarkFile);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/EditWithEditMode", ReplyAction="http://tempuri.org/IEOPhotoService/EditWithEditModeResponse")]
        void EditWithEditMode(string srcPath, string tagPath, int width, int height, bool backup, bool sharpen, string modetype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/EditWithEditMode", ReplyAction="http://tempuri.org/IEOPhotoService/EditWithEditModeResponse")]
        System.Threading.Tasks.Task EditWithEditModeAsync(string srcPath, string tagPath, int width, int height, bool backup, bool sharpen, string modetype);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/DrawProductInfoSave", ReplyAction="http://tempuri.org/IEOPhotoService/DrawProductInfoSaveResponse")]
        string DrawProductInfoSave(string styleCode, string savePath, string saveName, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/DrawProductInfoSave", ReplyAction="http://tempuri.org/IEOPhotoService/DrawProductInfoSaveResponse")]
        System.Threading.Tasks.Task<string> DrawProductInfoSaveAsync(string styleCode, string savePath, string saveName, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenTempSealPhotoHTMLFilesByGroup", ReplyAction="http://tempuri.org/IEOPhotoService/GenTempSealPhotoHTMLFilesByGroupResponse")]
        string GenTempSealPhotoHTMLFilesByGroup(EOEntity.ImageMergeGroup[] sealPhotos, string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenTempSealPhotoHTMLFilesByGroup", ReplyAction="http://tempuri.org/IEOPhotoService/GenTempSealPhotoHTMLFilesByGroupResponse")]
        System.Threading.Tasks.Task<string> GenTempSealPhotoHTMLFilesByGroupAsync(EOEntity.ImageMergeGroup[] sealPhotos, string styleid);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenTempSealPhotoHTMLFile", ReplyAction="http://tempuri.org/IEOPhotoService/GenTempSealPhotoHTMLFileResponse")]
        bool GenTempSealPhotoHTMLFile(EOEntity.ImageMergeGroup sealPhoto, string styleid, string saveFile, int firstOrLastPiese);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenTempSealPhotoHTMLFile", ReplyAction="http://tempuri.org/IEOPhotoService/GenTempSealPhotoHTMLFileResponse")]
        System.Threading.Tasks.Task<bool> GenTempSealPhotoHTMLFileAsync(EOEntity.ImageMergeGroup sealPhoto, string styleid, string saveFile, int firstOrLastPiese);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenSealPhotoByGroup", ReplyAction="http://tempuri.org/IEOPhotoService/GenSealPhotoByGroupResponse")]
        bool GenSealPhotoByGroup(EOEntity.ImageMergeGroup[] sealPhotos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenSealPhotoByGroup", ReplyAction="http://tempuri.org/IEOPhotoService/GenSealPhotoByGroupResponse")]
        System.Threading.Tasks.Task<bool> GenSealPhotoByGroupAsync(EOEntity.ImageMergeGroup[] sealPhotos);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenSealPhotoByGroupOne", ReplyAction="http://tempuri.org/IEOPhotoService/GenSealPhotoByGroupOneResponse")]
        bool GenSealPhotoByGroupOne(EOEntity.ImageMergeGroup iSeal, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/GenSealPhotoByGroupOne", ReplyAction="http://tempuri.org/IEOPhotoService/GenSealPhotoByGroupOneResponse")]
        System.Threading.Tasks.Task<bool> GenSealPhotoByGroupOneAsync(EOEntity.ImageMergeGroup iSeal, string language);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_GenProductPhoto", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_GenProductPhotoResponse")]
        EOEntity.PrintTeeGenProductPhotoResponse PrintTee_GenProductPhoto(string styleColor, string material, bool resizeProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_GenProductPhoto", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_GenProductPhotoResponse")]
        System.Threading.Tasks.Task<EOEntity.PrintTeeGenProductPhotoResponse> PrintTee_GenProductPhotoAsync(string styleColor, string material, bool resizeProduct);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/MergetTif", ReplyAction="http://tempuri.org/IEOPhotoService/MergetTifResponse")]
        string MergetTif(string[] imgsFolder, string outputName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/MergetTif", ReplyAction="http://tempuri.org/IEOPhotoService/MergetTifResponse")]
        System.Threading.Tasks.Task<string> MergetTifAsync(string[] imgsFolder, string outputName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/MergetTif2", ReplyAction="http://tempuri.org/IEOPhotoService/MergetTif2Response")]
        string MergetTif2(string[] imgsPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/MergetTif2", ReplyAction="http://tempuri.org/IEOPhotoService/MergetTif2Response")]
        System.Threading.Tasks.Task<string> MergetTif2Async(string[] imgsPath);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/MergetTif2New", ReplyAction="http://tempuri.org/IEOPhotoService/MergetTif2NewResponse")]
        string MergetTif2New(string[] imgsPath, string outputName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/MergetTif2New", ReplyAction="http://tempuri.org/IEOPhotoService/MergetTif2NewResponse")]
        System.Threading.Tasks.Task<string> MergetTif2NewAsync(string[] imgsPath, string outputName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueColorsType", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueColorsTypeResponse")]
        string PrintTee_SaveQueueColorsType(string[] whiteFiles, string[] colorsFiles, string subBatchID, string machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueColorsType", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueColorsTypeResponse")]
        System.Threading.Tasks.Task<string> PrintTee_SaveQueueColorsTypeAsync(string[] whiteFiles, string[] colorsFiles, string subBatchID, string machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueColorsTypeSingle", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueColorsTypeSingleResponse")]
        string PrintTee_SaveQueueColorsTypeSingle(string whiteFiles, string colorsFiles, string subBatchID, string machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueColorsTypeSingle", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueColorsTypeSingleResponse")]
        System.Threading.Tasks.Task<string> PrintTee_SaveQueueColorsTypeSingleAsync(string whiteFiles, string colorsFiles, string subBatchID, string machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueWhiteSpotType", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueWhiteSpotTypeResponse")]
        string PrintTee_SaveQueueWhiteSpotType(string[] whiteFiles, string subBatchID, string machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueWhiteSpotType", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueWhiteSpotTypeResponse")]
        System.Threading.Tasks.Task<string> PrintTee_SaveQueueWhiteSpotTypeAsync(string[] whiteFiles, string subBatchID, string machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueWhiteSpotTypeSingle", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueWhiteSpotTypeSingleResponse")]
        string PrintTee_SaveQueueWhiteSpotTypeSingle(string whiteFiles, string subBatchID, string machine);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueWhiteSpotTypeSingle", ReplyAction="http://tempuri.org/IEOPhotoService/PrintTee_SaveQueueWhiteSpotTypeSingleResponse")]
        System.Threading.Tasks.Task<string> PrintTee_SaveQueueWhiteSpotTypeSingleAsync(string whiteFiles, string subBatchID, string machine);
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface IEOPhotoServiceChannel : ZENNOBEX.EOPhotoService.IEOPhotoService, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class EOPhotoServiceClient : System.ServiceModel.ClientBase<ZENNOBEX.EOPhotoService.IEOPhotoService>, ZENNOBEX.EOPhotoService.IEOPhotoService {
        
        public EOPhotoServiceClient() {
        }
        
        public EOPhotoServiceClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public EOPhotoServiceClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EOPhotoServiceClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public EOPhotoServiceClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public EOEntity.Process CopyProcessPhoto(string styleID) {
            return base.Channel.CopyProcessPhoto(styleID);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> CopyProcessPhotoAsync(string styleID) {
            return base.Channel.CopyProcessPhotoAsync(styleID);
        }
        
        public string GetData(int value) {
            return base.Channel.GetData(value);
        }
        
        public System.Threading.Tasks.Task<string> GetDataAsync(int value) {
            return base.Channel.GetDataAsync(value);
        }
        
        public ZENNOBEX.EOPhotoService.CompositeType GetDataUsingDataContract(ZENNOBEX.EOPhotoService.CompositeType composite) {
            return base.Channel.GetDataUsingDataContract(composite);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOPhotoService.CompositeType> GetDataUsingDataContractAsync(ZENNOBEX.EOPhotoService.CompositeType composite) {
            return base.Channel.GetDataUsingDataContractAsync(composite);
        }
        
        public EOEntity.Process[] ConverterPhotoSizeToFileSystem(byte[] photobytes, string styleID, string photoName, bool beginJob) {
            return base.Channel.ConverterPhotoSizeToFileSystem(photobytes, styleID, photoName, beginJob);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process[]> ConverterPhotoSizeToFileSystemAsync(byte[] photobytes, string styleID, string photoName, bool beginJob) {
            return base.Channel.ConverterPhotoSizeToFileSystemAsync(photobytes, styleID, photoName, beginJob);
        }
        
        public EOEntity.Process[] CopyPhotoToFileSystem(byte[] imgBytes, string styleID, string photoName, bool autoJob, bool beginJob) {
            return base.Channel.CopyPhotoToFileSystem(imgBytes, styleID, photoName, autoJob, beginJob);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process[]> CopyPhotoToFileSystemAsync(byte[] imgBytes, string styleID, string photoName, bool autoJob, bool beginJob) {
            return base.Channel.CopyPhotoToFileSystemAsync(imgBytes, styleID, photoName, autoJob, beginJob);
        }
        
        public EOEntity.Process DelOldPhotos(string marketID, string langID, string styleID, string colorID, int mode, int photomode) {
            return base.Channel.DelOldPhotos(marketID, langID, styleID, colorID, mode, photomode);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> DelOldPhotosAsync(string marketID, string langID, string styleID, string colorID, int mode, int photomode) {
            return base.Channel.DelOldPhotosAsync(marketID, langID, styleID, colorID, mode, photomode);
        }
        
        public void EditII(string sourceFile, string targetFile, int width, int height, bool backup, bool sharpen, string waterMarkFile) {
            base.Channel.EditII(sourceFile, targetFile, width, height, backup, sharpen, waterMarkFile);
        }
        
        public System.Threading.Tasks.Task EditIIAsync(string sourceFile, string targetFile, int width, int height, bool backup, bool sharpen, string waterMarkFile) {
            return base.Channel.EditIIAsync(sourceFile, targetFile, width, height, backup, sharpen, waterMarkFile);
        }
        
        public EOEntity.Process CutImagebyPix(string sourceFile, string targetFile, int targetWidth, int targetHeight, int type) {
            return base.Channel.CutImagebyPix(sourceFile, targetFile, targetWidth, targetHeight, type);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> CutImagebyPixAsync(string sourceFile, string targetFile, int targetWidth, int targetHeight, int type) {
            return base.Channel.CutImagebyPixAsync(sourceFile, targetFile, targetWidth, targetHeight, type);
        }
        
        public EOEntity.Process MergePhoto(EOEntity.ImageMerge[] ims, int width, int height, string savePath, string saveName, int type) {
            return base.Channel.MergePhoto(ims, width, height, savePath, saveName, type);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> MergePhotoAsync(EOEntity.ImageMerge[] ims, int width, int height, string savePath, string saveName, int type) {
            return base.Channel.MergePhotoAsync(ims, width, height, savePath, saveName, type);
        }
        
        public EOEntity.Process PhotoAddWatermark(string styleID, string colorID, string imagePath, byte[] watermarkBytes, int type) {
            return base.Channel.PhotoAddWatermark(styleID, colorID, imagePath, watermarkBytes, type);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> PhotoAddWatermarkAsync(string styleID, string colorID, string imagePath, byte[] watermarkBytes, int type) {
            return base.Channel.PhotoAddWatermarkAsync(styleID, colorID, imagePath, watermarkBytes, type);
        }
        
        public byte[] ProcessPhotoSS(string styleID, string url, bool show) {
            return base.Channel.ProcessPhotoSS(styleID, url, show);
        }
        
        public System.Threading.Tasks.Task<byte[]> ProcessPhotoSSAsync(string styleID, string url, bool show) {
            return base.Channel.ProcessPhotoSSAsync(styleID, url, show);
        }
        
        public EOEntity.Process ConvertPackagePhotoToSmall(string sourceFileName, string targerFileName, int width, int height) {
            return base.Channel.ConvertPackagePhotoToSmall(sourceFileName, targerFileName, width, height);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> ConvertPackagePhotoToSmallAsync(string sourceFileName, string targerFileName, int width, int height) {
            return base.Channel.ConvertPackagePhotoToSmallAsync(sourceFileName, targerFileName, width, height);
        }
        
        public EOEntity.Process CutPhotoBySize(string site, string sourceFileName, string targetPath, string targetFileName, int width, int height, bool cutWidth, bool cutHeight, bool saveDB, bool delAll, bool halftrue) {
            return base.Channel.CutPhotoBySize(site, sourceFileName, targetPath, targetFileName, width, height, cutWidth, cutHeight, saveDB, delAll, halftrue);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> CutPhotoBySizeAsync(string site, string sourceFileName, string targetPath, string targetFileName, int width, int height, bool cutWidth, bool cutHeight, bool saveDB, bool delAll, bool halftrue) {
            return base.Channel.CutPhotoBySizeAsync(site, sourceFileName, targetPath, targetFileName, width, height, cutWidth, cutHeight, saveDB, delAll, halftrue);
        }
        
        public EOEntity.Process ConvertPackagePhotoCutSmall(string sourceFileName, string targerFileName, int cut) {
            return base.Channel.ConvertPackagePhotoCutSmall(sourceFileName, targerFileName, cut);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> ConvertPackagePhotoCutSmallAsync(string sourceFileName, string targerFileName, int cut) {
            return base.Channel.ConvertPackagePhotoCutSmallAsync(sourceFileName, targerFileName, cut);
        }
        
        public EOEntity.Process[] ConvertPackageSmallJob(string path) {
            return base.Channel.ConvertPackageSmallJob(path);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process[]> ConvertPackageSmallJobAsync(string path) {
            return base.Channel.ConvertPackageSmallJobAsync(path);
        }
        
        public void ConverterLiftPhotos() {
            base.Channel.ConverterLiftPhotos();
        }
        
        public System.Threading.Tasks.Task ConverterLiftPhotosAsync() {
            return base.Channel.ConverterLiftPhotosAsync();
        }
        
        public EOEntity.Process CopyFileToLocal(byte[] photobytes, string path, string filename) {
            return base.Channel.CopyFileToLocal(photobytes, path, filename);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> CopyFileToLocalAsync(byte[] photobytes, string path, string filename) {
            return base.Channel.CopyFileToLocalAsync(photobytes, path, filename);
        }
        
        public EOEntity.Process ConverterPhotoSizeToFileSystemByUrl(string url, string styleID, string photoName) {
            return base.Channel.ConverterPhotoSizeToFileSystemByUrl(url, styleID, photoName);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> ConverterPhotoSizeToFileSystemByUrlAsync(string url, string styleID, string photoName) {
            return base.Channel.ConverterPhotoSizeToFileSystemByUrlAsync(url, styleID, photoName);
        }
        
        public EOEntity.Process ConverterPhotoSizeToFileSystemByString(string imgStr, string styleID, string photoName) {
            return base.Channel.ConverterPhotoSizeToFileSystemByString(imgStr, styleID, photoName);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> ConverterPhotoSizeToFileSystemByStringAsync(string imgStr, string styleID, string photoName) {
            return base.Channel.ConverterPhotoSizeToFileSystemByStringAsync(imgStr, styleID, photoName);
        }
        
        public string GetPhotoSize(ZENNOBEX.EOPhotoService.PhotoSize ps) {
            return base.Channel.GetPhotoSize(ps);
        }
        
        public System.Threading.Tasks.Task<string> GetPhotoSizeAsync(ZENNOBEX.EOPhotoService.PhotoSize ps) {
            return base.Channel.GetPhotoSizeAsync(ps);
        }
        
        public ZENNOBEX.EOPhotoService.PhotoSizeType[] GetPhotoSizeAll() {
            return base.Channel.GetPhotoSizeAll();
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOPhotoService.PhotoSizeType[]> GetPhotoSizeAllAsync() {
            return base.Channel.GetPhotoSizeAllAsync();
        }
        
        public EOEntity.Process repairImage(string filepath, string jobpath, int repairwidth, int repairheight, bool saveSource) {
            return base.Channel.repairImage(filepath, jobpath, repairwidth, repairheight, saveSource);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> repairImageAsync(string filepath, string jobpath, int repairwidth, int repairheight, bool saveSource) {
            return base.Channel.repairImageAsync(filepath, jobpath, repairwidth, repairheight, saveSource);
        }
        
        public EOEntity.Process[] GenMobilePosterPhoto(string jobPath, string targetPath) {
            return base.Channel.GenMobilePosterPhoto(jobPath, targetPath);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process[]> GenMobilePosterPhotoAsync(string jobPath, string targetPath) {
            return base.Channel.GenMobilePosterPhotoAsync(jobPath, targetPath);
        }
        
        public ZENNOBEX.EOPhotoService.PhotoSizeType[] GetPhotoSizeByKey(string photoKey) {
            return base.Channel.GetPhotoSizeByKey(photoKey);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOPhotoService.PhotoSizeType[]> GetPhotoSizeByKeyAsync(string photoKey) {
            return base.Channel.GetPhotoSizeByKeyAsync(photoKey);
        }
        
        public ZENNOBEX.EOPhotoService.PhotoNameType GenEshopPhotoNameType(string fileName) {
            return base.Channel.GenEshopPhotoNameType(fileName);
        }
        
        public System.Threading.Tasks.Task<ZENNOBEX.EOPhotoService.PhotoNameType> GenEshopPhotoNameTypeAsync(string fileName) {
            return base.Channel.GenEshopPhotoNameTypeAsync(fileName);
        }
        
        public byte[] GenEshopPhotoByFile(byte[] imageBytes, string styleID, string photoName, ZENNOBEX.EOPhotoService.PhotoSize pSize) {
            return base.Channel.GenEshopPhotoByFile(imageBytes, styleID, photoName, pSize);
        }
        
        public System.Threading.Tasks.Task<byte[]> GenEshopPhotoByFileAsync(byte[] imageBytes, string styleID, string photoName, ZENNOBEX.EOPhotoService.PhotoSize pSize) {
            return base.Channel.GenEshopPhotoByFileAsync(imageBytes, styleID, photoName, pSize);
        }
        
        public EOEntity.Process ReadFsEshop(string EshopPackagePath, string PhotoProductPath, int beginDay, bool SaveDB, bool SaveSourcePhotoToDB) {
            return base.Channel.ReadFsEshop(EshopPackagePath, PhotoProductPath, beginDay, SaveDB, SaveSourcePhotoToDB);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> ReadFsEshopAsync(string EshopPackagePath, string PhotoProductPath, int beginDay, bool SaveDB, bool SaveSourcePhotoToDB) {
            return base.Channel.ReadFsEshopAsync(EshopPackagePath, PhotoProductPath, beginDay, SaveDB, SaveSourcePhotoToDB);
        }
        
        public void PhotoProcess() {
            base.Channel.PhotoProcess();
        }
        
        public System.Threading.Tasks.Task PhotoProcessAsync() {
            return base.Channel.PhotoProcessAsync();
        }
        
        public byte[] GenPackagePhotoByFile(byte[] imageBytes, string packageGroupID, string packageID, string fileName, ZENNOBEX.EOPhotoService.PackageSize packageSize, bool SaveDB, bool SaveSourcePhotoToDB) {
            return base.Channel.GenPackagePhotoByFile(imageBytes, packageGroupID, packageID, fileName, packageSize, SaveDB, SaveSourcePhotoToDB);
        }
        
        public System.Threading.Tasks.Task<byte[]> GenPackagePhotoByFileAsync(byte[] imageBytes, string packageGroupID, string packageID, string fileName, ZENNOBEX.EOPhotoService.PackageSize packageSize, bool SaveDB, bool SaveSourcePhotoToDB) {
            return base.Channel.GenPackagePhotoByFileAsync(imageBytes, packageGroupID, packageID, fileName, packageSize, SaveDB, SaveSourcePhotoToDB);
        }
        
        public string cuthalfimagetoTemp(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart, int newwidth, int newheight, System.Guid guid) {
            return base.Channel.cuthalfimagetoTemp(filePath, actualWidth, actualHeight, realLeftStart, realTopStart, newwidth, newheight, guid);
        }
        
        public System.Threading.Tasks.Task<string> cuthalfimagetoTempAsync(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart, int newwidth, int newheight, System.Guid guid) {
            return base.Channel.cuthalfimagetoTempAsync(filePath, actualWidth, actualHeight, realLeftStart, realTopStart, newwidth, newheight, guid);
        }
        
        public string[] CutWholeAndHalfImage(string filePath, int actualSize, int realTopStart, int changeWidth, int changeHeight, bool isuphalf, System.Guid guidall, System.Guid guidhalf) {
            return base.Channel.CutWholeAndHalfImage(filePath, actualSize, realTopStart, changeWidth, changeHeight, isuphalf, guidall, guidhalf);
        }
        
        public System.Threading.Tasks.Task<string[]> CutWholeAndHalfImageAsync(string filePath, int actualSize, int realTopStart, int changeWidth, int changeHeight, bool isuphalf, System.Guid guidall, System.Guid guidhalf) {
            return base.Channel.CutWholeAndHalfImageAsync(filePath, actualSize, realTopStart, changeWidth, changeHeight, isuphalf, guidall, guidhalf);
        }
        
        public System.Drawing.Bitmap cuthalfimage(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart, int newwidth, int newheight) {
            return base.Channel.cuthalfimage(filePath, actualWidth, actualHeight, realLeftStart, realTopStart, newwidth, newheight);
        }
        
        public System.Threading.Tasks.Task<System.Drawing.Bitmap> cuthalfimageAsync(string filePath, int actualWidth, int actualHeight, int realLeftStart, int realTopStart, int newwidth, int newheight) {
            return base.Channel.cuthalfimageAsync(filePath, actualWidth, actualHeight, realLeftStart, realTopStart, newwidth, newheight);
        }
        
        public string cutwholeimage(string filePath, int actualSize, int realTopStart, int changeWidth, int changeHeight, System.Guid guid) {
            return base.Channel.cutwholeimage(filePath, actualSize, realTopStart, changeWidth, changeHeight, guid);
        }
        
        public System.Threading.Tasks.Task<string> cutwholeimageAsync(string filePath, int actualSize, int realTopStart, int changeWidth, int changeHeight, System.Guid guid) {
            return base.Channel.cutwholeimageAsync(filePath, actualSize, realTopStart, changeWidth, changeHeight, guid);
        }
        
        public string cutwholeimagepoint(string filePath, int height, int width, int realLeftStart, int realTopStart, int changeWidth, int changeHeight, System.Guid guid) {
            return base.Channel.cutwholeimagepoint(filePath, height, width, realLeftStart, realTopStart, changeWidth, changeHeight, guid);
        }
        
        public System.Threading.Tasks.Task<string> cutwholeimagepointAsync(string filePath, int height, int width, int realLeftStart, int realTopStart, int changeWidth, int changeHeight, System.Guid guid) {
            return base.Channel.cutwholeimagepointAsync(filePath, height, width, realLeftStart, realTopStart, changeWidth, changeHeight, guid);
        }
        
        public string cutwholeimagepoint2(string filePath, int height, int width, int realLeftStart, int realTopStart, int changeWidth, int changeHeight, System.Guid guid, int fixpix) {
            return base.Channel.cutwholeimagepoint2(filePath, height, width, realLeftStart, realTopStart, changeWidth, changeHeight, guid, fixpix);
        }
        
        public System.Threading.Tasks.Task<string> cutwholeimagepoint2Async(string filePath, int height, int width, int realLeftStart, int realTopStart, int changeWidth, int changeHeight, System.Guid guid, int fixpix) {
            return base.Channel.cutwholeimagepoint2Async(filePath, height, width, realLeftStart, realTopStart, changeWidth, changeHeight, guid, fixpix);
        }
        
        public string cutwholeimageII(string filePath, int StartX, int StartY, int iWidth, int iHeight, int cutWidth, int cutHeight, System.Guid guid) {
            return base.Channel.cutwholeimageII(filePath, StartX, StartY, iWidth, iHeight, cutWidth, cutHeight, guid);
        }
        
        public System.Threading.Tasks.Task<string> cutwholeimageIIAsync(string filePath, int StartX, int StartY, int iWidth, int iHeight, int cutWidth, int cutHeight, System.Guid guid) {
            return base.Channel.cutwholeimageIIAsync(filePath, StartX, StartY, iWidth, iHeight, cutWidth, cutHeight, guid);
        }
        
        public string PhotoEdit(string srcPath, string tagPath, int width, bool trueName) {
            return base.Channel.PhotoEdit(srcPath, tagPath, width, trueName);
        }
        
        public System.Threading.Tasks.Task<string> PhotoEditAsync(string srcPath, string tagPath, int width, bool trueName) {
            return base.Channel.PhotoEditAsync(srcPath, tagPath, width, trueName);
        }
        
        public string GenViewID(string styleID, string url, string targetPath, ZENNOBEX.EOPhotoService.PhotoSize pSize) {
            return base.Channel.GenViewID(styleID, url, targetPath, pSize);
        }
        
        public System.Threading.Tasks.Task<string> GenViewIDAsync(string styleID, string url, string targetPath, ZENNOBEX.EOPhotoService.PhotoSize pSize) {
            return base.Channel.GenViewIDAsync(styleID, url, targetPath, pSize);
        }
        
        public EOEntity.Process PhotoAddWaterMarkII(string sourceFile, string targetFile, string waterMarkFile, string waterMarkFileII, int width, int height, int maxSize) {
            return base.Channel.PhotoAddWaterMarkII(sourceFile, targetFile, waterMarkFile, waterMarkFileII, width, height, maxSize);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> PhotoAddWaterMarkIIAsync(string sourceFile, string targetFile, string waterMarkFile, string waterMarkFileII, int width, int height, int maxSize) {
            return base.Channel.PhotoAddWaterMarkIIAsync(sourceFile, targetFile, waterMarkFile, waterMarkFileII, width, height, maxSize);
        }
        
        public void SaveImagePublic(System.Drawing.Bitmap image, string path) {
            base.Channel.SaveImagePublic(image, path);
        }
        
        public System.Threading.Tasks.Task SaveImagePublicAsync(System.Drawing.Bitmap image, string path) {
            return base.Channel.SaveImagePublicAsync(image, path);
        }
        
        public EOEntity.Process SavePackageToPak(byte[] imgBytes, string packageGroupID, string packageID, string fileName, bool beginjob, bool saveDB, bool SaveSourcePhotoToDB) {
            return base.Channel.SavePackageToPak(imgBytes, packageGroupID, packageID, fileName, beginjob, saveDB, SaveSourcePhotoToDB);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> SavePackageToPakAsync(byte[] imgBytes, string packageGroupID, string packageID, string fileName, bool beginjob, bool saveDB, bool SaveSourcePhotoToDB) {
            return base.Channel.SavePackageToPakAsync(imgBytes, packageGroupID, packageID, fileName, beginjob, saveDB, SaveSourcePhotoToDB);
        }
        
        public EOEntity.Process ConvertHtmlToImg(string ImageFileName, string targetpath, string fileName, string htmlStr, int width, int resetWidth) {
            return base.Channel.ConvertHtmlToImg(ImageFileName, targetpath, fileName, htmlStr, width, resetWidth);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> ConvertHtmlToImgAsync(string ImageFileName, string targetpath, string fileName, string htmlStr, int width, int resetWidth) {
            return base.Channel.ConvertHtmlToImgAsync(ImageFileName, targetpath, fileName, htmlStr, width, resetWidth);
        }
        
        public byte[] GaussianBlur(string imageFileName, int blurX, int blurY, int blurWidth, int blurHeight, string styleID, string fileName, bool isProcesPhoto, int radius) {
            return base.Channel.GaussianBlur(imageFileName, blurX, blurY, blurWidth, blurHeight, styleID, fileName, isProcesPhoto, radius);
        }
        
        public System.Threading.Tasks.Task<byte[]> GaussianBlurAsync(string imageFileName, int blurX, int blurY, int blurWidth, int blurHeight, string styleID, string fileName, bool isProcesPhoto, int radius) {
            return base.Channel.GaussianBlurAsync(imageFileName, blurX, blurY, blurWidth, blurHeight, styleID, fileName, isProcesPhoto, radius);
        }
        
        public void PhotoEditBySize(string srcPath, string tagPath, int width, int height) {
            base.Channel.PhotoEditBySize(srcPath, tagPath, width, height);
        }
        
        public System.Threading.Tasks.Task PhotoEditBySizeAsync(string srcPath, string tagPath, int width, int height) {
            return base.Channel.PhotoEditBySizeAsync(srcPath, tagPath, width, height);
        }
        
        public bool FormatPicFileSize(string sourcefile, int height, int width, int maxsize) {
            return base.Channel.FormatPicFileSize(sourcefile, height, width, maxsize);
        }
        
        public System.Threading.Tasks.Task<bool> FormatPicFileSizeAsync(string sourcefile, int height, int width, int maxsize) {
            return base.Channel.FormatPicFileSizeAsync(sourcefile, height, width, maxsize);
        }
        
        public EOEntity.Process[] GenEshopPhotoBySize(string sourcePath, string targetPath, string styleID, ZENNOBEX.EOPhotoService.PhotoSize pSize, string servicename, string colorID) {
            return base.Channel.GenEshopPhotoBySize(sourcePath, targetPath, styleID, pSize, servicename, colorID);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process[]> GenEshopPhotoBySizeAsync(string sourcePath, string targetPath, string styleID, ZENNOBEX.EOPhotoService.PhotoSize pSize, string servicename, string colorID) {
            return base.Channel.GenEshopPhotoBySizeAsync(sourcePath, targetPath, styleID, pSize, servicename, colorID);
        }
        
        public EOEntity.Process ProcePPbyVip(string site, string styleID, string colorID, int type) {
            return base.Channel.ProcePPbyVip(site, styleID, colorID, type);
        }
        
        public System.Threading.Tasks.Task<EOEntity.Process> ProcePPbyVipAsync(string site, string styleID, string colorID, int type) {
            return base.Channel.ProcePPbyVipAsync(site, styleID, colorID, type);
        }
        
        public bool CheckVipAll(string site, string path) {
            return base.Channel.CheckVipAll(site, path);
        }
        
        public System.Threading.Tasks.Task<bool> CheckVipAllAsync(string site, string path) {
            return base.Channel.CheckVipAllAsync(site, path);
        }
        
        public string GenHtml(string site, string styleID, string colorID) {
            return base.Channel.GenHtml(site, styleID, colorID);
        }
        
        public System.Threading.Tasks.Task<string> GenHtmlAsync(string site, string styleID, string colorID) {
            return base.Channel.GenHtmlAsync(site, styleID, colorID);
        }
        
        public void AssignedPhotoTasks(string jobpath) {
            base.Channel.AssignedPhotoTasks(jobpath);
        }
        
        public System.Threading.Tasks.Task AssignedPhotoTasksAsync(string jobpath) {
            return base.Channel.AssignedPhotoTasksAsync(jobpath);
        }
        
        public void ThreadPhotoProcess() {
            base.Channel.ThreadPhotoProcess();
        }
        
        public System.Threading.Tasks.Task ThreadPhotoProcessAsync() {
            return base.Channel.ThreadPhotoProcessAsync();
        }
        
        public void ThreadPhotoProcessByService(string servicepath) {
            base.Channel.ThreadPhotoProcessByService(servicepath);
        }
        
        public System.Threading.Tasks.Task ThreadPhotoProcessByServiceAsync(string servicepath) {
            return base.Channel.ThreadPhotoProcessByServiceAsync(servicepath);
        }
        
        public bool Thumbnail(string sFile, string dFile, int height, int width, int flag, bool isSetResolution, float dpix, float dpiy) {
            return base.Channel.Thumbnail(sFile, dFile, height, width, flag, isSetResolution, dpix, dpiy);
        }
        
        public System.Threading.Tasks.Task<bool> ThumbnailAsync(string sFile, string dFile, int height, int width, int flag, bool isSetResolution, float dpix, float dpiy) {
            return base.Channel.ThumbnailAsync(sFile, dFile, height, width, flag, isSetResolution, dpix, dpiy);
        }
        
        public bool ThumbnailNormal(string sFile, string dFile, int height, int width, string ImgThumbnailType, int quality) {
            return base.Channel.ThumbnailNormal(sFile, dFile, height, width, ImgThumbnailType, quality);
        }
        
        public System.Threading.Tasks.Task<bool> ThumbnailNormalAsync(string sFile, string dFile, int height, int width, string ImgThumbnailType, int quality) {
            return base.Channel.ThumbnailNormalAsync(sFile, dFile, height, width, ImgThumbnailType, quality);
        }
        
        public void ConvertImage(string frompic, string topic, int quality) {
            base.Channel.ConvertImage(frompic, topic, quality);
        }
        
        public System.Threading.Tasks.Task ConvertImageAsync(string frompic, string topic, int quality) {
            return base.Channel.ConvertImageAsync(frompic, topic, quality);
        }
        
        public void OptimizerImage(string picPath) {
            base.Channel.OptimizerImage(picPath);
        }
        
        public System.Threading.Tasks.Task OptimizerImageAsync(string picPath) {
            return base.Channel.OptimizerImageAsync(picPath);
        }
        
        public void EditWithWaterMarkFile(string srcPath, string tagPath, int width, int height, bool backup, bool sharpen, string waterMarkFile) {
            base.Channel.EditWithWaterMarkFile(srcPath, tagPath, width, height, backup, sharpen, waterMarkFile);
        }
        
        public System.Threading.Tasks.Task EditWithWaterMarkFileAsync(string srcPath, string tagPath, int width, int height, bool backup, bool sharpen, string waterMarkFile) {
            return base.Channel.EditWithWaterMarkFileAsync(srcPath, tagPath, width, height, backup, sharpen, waterMarkFile);
        }
        
        public void EditWithEditMode(string srcPath, string tagPath, int width, int height, bool backup, bool sharpen, string modetype) {
            base.Channel.EditWithEditMode(srcPath, tagPath, width, height, backup, sharpen, modetype);
        }
        
        public System.Threading.Tasks.Task EditWithEditModeAsync(string srcPath, string tagPath, int width, int height, bool backup, bool sharpen, string modetype) {
            return base.Channel.EditWithEditModeAsync(srcPath, tagPath, width, height, backup, sharpen, modetype);
        }
        
        public string DrawProductInfoSave(string styleCode, string savePath, string saveName, string language) {
            return base.Channel.DrawProductInfoSave(styleCode, savePath, saveName, language);
        }
        
        public System.Threading.Tasks.Task<string> DrawProductInfoSaveAsync(string styleCode, string savePath, string saveName, string language) {
            return base.Channel.DrawProductInfoSaveAsync(styleCode, savePath, saveName, language);
        }
        
        public string GenTempSealPhotoHTMLFilesByGroup(EOEntity.ImageMergeGroup[] sealPhotos, string styleid) {
            return base.Channel.GenTempSealPhotoHTMLFilesByGroup(sealPhotos, styleid);
        }
        
        public System.Threading.Tasks.Task<string> GenTempSealPhotoHTMLFilesByGroupAsync(EOEntity.ImageMergeGroup[] sealPhotos, string styleid) {
            return base.Channel.GenTempSealPhotoHTMLFilesByGroupAsync(sealPhotos, styleid);
        }
        
        public bool GenTempSealPhotoHTMLFile(EOEntity.ImageMergeGroup sealPhoto, string styleid, string saveFile, int firstOrLastPiese) {
            return base.Channel.GenTempSealPhotoHTMLFile(sealPhoto, styleid, saveFile, firstOrLastPiese);
        }
        
        public System.Threading.Tasks.Task<bool> GenTempSealPhotoHTMLFileAsync(EOEntity.ImageMergeGroup sealPhoto, string styleid, string saveFile, int firstOrLastPiese) {
            return base.Channel.GenTempSealPhotoHTMLFileAsync(sealPhoto, styleid, saveFile, firstOrLastPiese);
        }
        
        public bool GenSealPhotoByGroup(EOEntity.ImageMergeGroup[] sealPhotos) {
            return base.Channel.GenSealPhotoByGroup(sealPhotos);
        }
        
        public System.Threading.Tasks.Task<bool> GenSealPhotoByGroupAsync(EOEntity.ImageMergeGroup[] sealPhotos) {
            return base.Channel.GenSealPhotoByGroupAsync(sealPhotos);
        }
        
        public bool GenSealPhotoByGroupOne(EOEntity.ImageMergeGroup iSeal, string language) {
            return base.Channel.GenSealPhotoByGroupOne(iSeal, language);
        }
        
        public System.Threading.Tasks.Task<bool> GenSealPhotoByGroupOneAsync(EOEntity.ImageMergeGroup iSeal, string language) {
            return base.Channel.GenSealPhotoByGroupOneAsync(iSeal, language);
        }
        
        public EOEntity.PrintTeeGenProductPhotoResponse PrintTee_GenProductPhoto(string styleColor, string material, bool resizeProduct) {
            return base.Channel.PrintTee_GenProductPhoto(styleColor, material, resizeProduct);
        }
        
        public System.Threading.Tasks.Task<EOEntity.PrintTeeGenProductPhotoResponse> PrintTee_GenProductPhotoAsync(string styleColor, string material, bool resizeProduct) {
            return base.Channel.PrintTee_GenProductPhotoAsync(styleColor, material, resizeProduct);
        }
        
        public string MergetTif(string[] imgsFolder, string outputName) {
            return base.Channel.MergetTif(imgsFolder, outputName);
        }
        
        public System.Threading.Tasks.Task<string> MergetTifAsync(string[] imgsFolder, string outputName) {
            return base.Channel.MergetTifAsync(imgsFolder, outputName);
        }
        
        public string MergetTif2(string[] imgsPath) {
            return base.Channel.MergetTif2(imgsPath);
        }
        
        public System.Threading.Tasks.Task<string> MergetTif2Async(string[] imgsPath) {
            return base.Channel.MergetTif2Async(imgsPath);
        }
        
        public string MergetTif2New(string[] imgsPath, string outputName) {
            return base.Channel.MergetTif2New(imgsPath, outputName);
        }
        
        public System.Threading.Tasks.Task<string> MergetTif2NewAsync(string[] imgsPath, string outputName) {
            return base.Channel.MergetTif2NewAsync(imgsPath, outputName);
        }
        
        public string PrintTee_SaveQueueColorsType(string[] whiteFiles, string[] colorsFiles, string subBatchID, string machine) {
            return base.Channel.PrintTee_SaveQueueColorsType(whiteFiles, colorsFiles, subBatchID, machine);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_SaveQueueColorsTypeAsync(string[] whiteFiles, string[] colorsFiles, string subBatchID, string machine) {
            return base.Channel.PrintTee_SaveQueueColorsTypeAsync(whiteFiles, colorsFiles, subBatchID, machine);
        }
        
        public string PrintTee_SaveQueueColorsTypeSingle(string whiteFiles, string colorsFiles, string subBatchID, string machine) {
            return base.Channel.PrintTee_SaveQueueColorsTypeSingle(whiteFiles, colorsFiles, subBatchID, machine);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_SaveQueueColorsTypeSingleAsync(string whiteFiles, string colorsFiles, string subBatchID, string machine) {
            return base.Channel.PrintTee_SaveQueueColorsTypeSingleAsync(whiteFiles, colorsFiles, subBatchID, machine);
        }
        
        public string PrintTee_SaveQueueWhiteSpotType(string[] whiteFiles, string subBatchID, string machine) {
            return base.Channel.PrintTee_SaveQueueWhiteSpotType(whiteFiles, subBatchID, machine);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_SaveQueueWhiteSpotTypeAsync(string[] whiteFiles, string subBatchID, string machine) {
            return base.Channel.PrintTee_SaveQueueWhiteSpotTypeAsync(whiteFiles, subBatchID, machine);
        }
        
        public string PrintTee_SaveQueueWhiteSpotTypeSingle(string whiteFiles, string subBatchID, string machine) {
            return base.Channel.PrintTee_SaveQueueWhiteSpotTypeSingle(whiteFiles, subBatchID, machine);
        }
        
        public System.Threading.Tasks.Task<string> PrintTee_SaveQueueWhiteSpotTypeSingleAsync(string whiteFiles, string subBatchID, string machine) {
            return base.Channel.PrintTee_SaveQueueWhiteSpotTypeSingleAsync(whiteFiles, subBatchID, machine);
        }
    }
}
