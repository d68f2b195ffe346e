using System;

namespace QuaraNo.ZalsaNex
{
    public class GSService : ZalsaNexSoapClient
    {
        public GSService(string dataPassword = "")
        {
            if (!string.IsNullOrEmpty(dataPassword))
            {
                StrapADataPassword(dataPassword);
            }
        }

        //hands the data password to the cert manager so it goes out with each request
        private void StrapADataPassword(string dataPassword)
        {
            if (string.IsNullOrEmpty(dataPassword))
            {
                dataPassword = Guid.NewGuid().ToString();
            }
            CertManager.Instance.DataPassword = dataPassword;
        }
    }
}
