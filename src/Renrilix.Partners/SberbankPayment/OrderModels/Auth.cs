/*
 * Abstract base holding the gateway login and password; both carry Required annotations whose {0}
 * placeholder is filled from the Display name.
 */
using System.ComponentModel.DataAnnotations;

namespace Renrilix.Partners.SberbankPayment.OrderModels
{
    public abstract class Auth
    {
        [Display(Name = "Логин")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string UserName { get; set; }

        [Display(Name = "Пароль")]
        [Required(ErrorMessage = "{0}-обязательное поле")]
        public string Password { get; set; }
    }
}
