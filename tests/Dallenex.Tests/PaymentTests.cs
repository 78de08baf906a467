using System.Data;
using AuthorizeNet.Api.Contracts.V1;
using dalraNia;
using Xunit;

namespace Dallenex.Tests
{
    public class PaymentTests
    {
        // The gateway stand-in approves nothing; the forms show clsProcessPayment.message.
        [Fact]
        public void CardChargeIsRefusedWithTheGatewayMessage()
        {
            DataTable items = new DataTable();
            items.Columns.Add("Name");
            items.Columns.Add("Qty");
            items.Rows.Add("Bath", "1");

            ANetApiResponse response = new clsProcessPayment().ProcessPayment("login", "key", 25.0, "4111111111111111", "1 Main St", "12345", "1228", "123", "Ann", "Lee", items);

            Assert.Equal(messageTypeEnum.Error, response.messages.resultCode);
            Assert.Equal(response.messages.message[0].text, clsProcessPayment.message);
            Assert.Contains("not charged", clsProcessPayment.message);
        }

        // A charge the gateway answers is not taken for one with no answer (an empty slot 5, as
        // a charge that got no answer leaves it): the forms show the gateway's message.
        [Fact]
        public void AnsweredChargeIsNotTakenForOneWithNoAnswer()
        {
            DataTable items = new DataTable();
            items.Columns.Add("Name");
            items.Columns.Add("Qty");
            clsProcessPayment.ReturnAfterProcessPayment[5] = "";

            new clsProcessPayment().ProcessPayment("login", "key", 25.0, "4111111111111111", "1 Main St", "12345", "1228", "123", "Ann", "Lee", items);

            Assert.Equal(messageTypeEnum.Error.ToString(), clsProcessPayment.ReturnAfterProcessPayment[5]);
        }
    }
}
