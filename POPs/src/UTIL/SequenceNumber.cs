namespace POPs.UTIL
{
    /// <summary>
    /// 주문 데이터를 화면에서 프린트로 전송하기 위한 임시용 시퀀스 번호
    /// </summary>
    public static class SequenceNumber
    {
        private static string m_SequenceNo;

        /// <summary>
        /// SequenceNumber
        /// </summary>
        public static string SequenceNo
        {
            get
            {
                return m_SequenceNo;
            }
            set
            {
                m_SequenceNo = value;
            }
        }
    }
}
