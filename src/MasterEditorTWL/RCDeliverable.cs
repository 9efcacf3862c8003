using System;

namespace MasterEditorTWL
{
    /// <summary>
    /// Excelファイル解析結果を格納するクラス。
    /// </summary>
    class RCDeliverable
    {
        private string hProductName_;
        private string hProductCode1_;
        private string hProductCode2_;
        private ValueType hReleaseYear_;
        private ValueType hReleaseMonth_;
        private ValueType hReleaseDay_;
        private ValueType hSubmitYear_;
        private ValueType hSubmitMonth_;
        private ValueType hSubmitDay_;
        private string hSubmitWay_;
        private string hUsage_;
        private string hUsageOther_;
        private ValueType hSubmitVersion_;
        private string hSDK_;
        private ValueType hReleaseForeign_;
        private string hProductNameForeign_;
        private string hProductCode1Foreign_;
        private string hProductCode2Foreign_;
        private string hCompany1_;
        private string hPerson1_;
        private string hFurigana1_;
        private string hTel1_;
        private string hFax1_;
        private string hMail1_;
        private string hNTSC1_;
        private string hCompany2_;
        private string hPerson2_;
        private string hFurigana2_;
        private string hTel2_;
        private string hFax2_;
        private string hMail2_;
        private string hNTSC2_;
        private string hCaption_;
        private string hBackupMemory_;
        private string hRegion_;
        private string hCERO_;
        private string hESRB_;
        private string hUSK_;
        private string hPEGI_;
        private string hPEGI_PRT_;
        private string hPEGI_BBFC_;
        private string hOFLC_;
        private string hAppTypeOther_;
        private ValueType hIsUGC_;
        private ValueType hIsPhotoEx_;

        public string hProductName
        {
            get { return hProductName_; }
            set { hProductName_ = value; }
        }

        public string hProductCode1
        {
            get { return hProductCode1_; }
            set { hProductCode1_ = value; }
        }

        public string hProductCode2
        {
            get { return hProductCode2_; }
            set { hProductCode2_ = value; }
        }

        public ValueType hReleaseYear
        {
            get { return hReleaseYear_; }
            set { hReleaseYear_ = value; }
        }

        public ValueType hReleaseMonth
        {
            get { return hReleaseMonth_; }
            set { hReleaseMonth_ = value; }
        }

        public ValueType hReleaseDay
        {
            get { return hReleaseDay_; }
            set { hReleaseDay_ = value; }
        }

        public ValueType hSubmitYear
        {
            get { return hSubmitYear_; }
            set { hSubmitYear_ = value; }
        }

        public ValueType hSubmitMonth
        {
            get { return hSubmitMonth_; }
            set { hSubmitMonth_ = value; }
        }

        public ValueType hSubmitDay
        {
            get { return hSubmitDay_; }
            set { hSubmitDay_ = value; }
        }

        public string hSubmitWay
        {
            get { return hSubmitWay_; }
            set { hSubmitWay_ = value; }
        }

        public string hUsage
        {
            get { return hUsage_; }
            set { hUsage_ = value; }
        }

        public string hUsageOther
        {
            get { return hUsageOther_; }
            set { hUsageOther_ = value; }
        }

        public ValueType hSubmitVersion
        {
            get { return hSubmitVersion_; }
            set { hSubmitVersion_ = value; }
        }

        public string hSDK
        {
            get { return hSDK_; }
            set { hSDK_ = value; }
        }

        public ValueType hReleaseForeign
        {
            get { return hReleaseForeign_; }
            set { hReleaseForeign_ = value; }
        }

        public string hProductNameForeign
        {
            get { return hProductNameForeign_; }
            set { hProductNameForeign_ = value; }
        }

        public string hProductCode1Foreign
        {
            get { return hProductCode1Foreign_; }
            set { hProductCode1Foreign_ = value; }
        }

        public string hProductCode2Foreign
        {
            get { return hProductCode2Foreign_; }
            set { hProductCode2Foreign_ = value; }
        }

        public string hCompany1
        {
            get { return hCompany1_; }
            set { hCompany1_ = value; }
        }

        public string hPerson1
        {
            get { return hPerson1_; }
            set { hPerson1_ = value; }
        }

        public string hFurigana1
        {
            get { return hFurigana1_; }
            set { hFurigana1_ = value; }
        }

        public string hTel1
        {
            get { return hTel1_; }
            set { hTel1_ = value; }
        }

        public string hFax1
        {
            get { return hFax1_; }
            set { hFax1_ = value; }
        }

        public string hMail1
        {
            get { return hMail1_; }
            set { hMail1_ = value; }
        }

        public string hNTSC1
        {
            get { return hNTSC1_; }
            set { hNTSC1_ = value; }
        }

        public string hCompany2
        {
            get { return hCompany2_; }
            set { hCompany2_ = value; }
        }

        public string hPerson2
        {
            get { return hPerson2_; }
            set { hPerson2_ = value; }
        }

        public string hFurigana2
        {
            get { return hFurigana2_; }
            set { hFurigana2_ = value; }
        }

        public string hTel2
        {
            get { return hTel2_; }
            set { hTel2_ = value; }
        }

        public string hFax2
        {
            get { return hFax2_; }
            set { hFax2_ = value; }
        }

        public string hMail2
        {
            get { return hMail2_; }
            set { hMail2_ = value; }
        }

        public string hNTSC2
        {
            get { return hNTSC2_; }
            set { hNTSC2_ = value; }
        }

        public string hCaption
        {
            get { return hCaption_; }
            set { hCaption_ = value; }
        }

        public string hBackupMemory
        {
            get { return hBackupMemory_; }
            set { hBackupMemory_ = value; }
        }

        public string hRegion
        {
            get { return hRegion_; }
            set { hRegion_ = value; }
        }

        public string hCERO
        {
            get { return hCERO_; }
            set { hCERO_ = value; }
        }

        public string hESRB
        {
            get { return hESRB_; }
            set { hESRB_ = value; }
        }

        public string hUSK
        {
            get { return hUSK_; }
            set { hUSK_ = value; }
        }

        public string hPEGI
        {
            get { return hPEGI_; }
            set { hPEGI_ = value; }
        }

        public string hPEGI_PRT
        {
            get { return hPEGI_PRT_; }
            set { hPEGI_PRT_ = value; }
        }

        public string hPEGI_BBFC
        {
            get { return hPEGI_BBFC_; }
            set { hPEGI_BBFC_ = value; }
        }

        public string hOFLC
        {
            get { return hOFLC_; }
            set { hOFLC_ = value; }
        }

        public string hAppTypeOther
        {
            get { return hAppTypeOther_; }
            set { hAppTypeOther_ = value; }
        }

        public ValueType hIsUGC
        {
            get { return hIsUGC_; }
            set { hIsUGC_ = value; }
        }

        public ValueType hIsPhotoEx
        {
            get { return hIsPhotoEx_; }
            set { hIsPhotoEx_ = value; }
        }

        public RCDeliverable()
        {
        }
    }
}
