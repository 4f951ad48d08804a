// The functions that the pages' code-behind registers as startup scripts.
function show(id) {
    var element = document.getElementById(id);
    if (element) element.style.display = 'block';
}

function hide(id) {
    var element = document.getElementById(id);
    if (element) element.style.display = 'none';
}

// Lets every file input of the page take several files at once.
function multiFile() {
    var inputs = document.querySelectorAll('input[type=file]');
    for (var i = 0; i < inputs.length; i++) inputs[i].multiple = true;
}

function hideProgressBar() { hide('progressBar'); }

function application_show_result() { hide('errorPanel'); show('resultPanel'); }
function application_show_error() { hide('resultPanel'); show('errorPanel'); }

// The submit button (class "submit") is enabled only while the terms box is ticked.
function tandc_checked() {
    var box = document.getElementById('tandc'), submit = document.querySelector('.submit');
    if (box && submit) submit.disabled = !box.checked;
}

// The text typed beside the captcha image goes in the hidden field hfCaptcha, which the server checks.
function captcha_check() {
    document.querySelector('[id$=hfCaptcha]').value = document.getElementById('captchaText').value.toLowerCase();
    return true;
}

var registration_checkbox_checked = tandc_checked;
var registration_show_result = application_show_result, registration_show_error = application_show_error;
function registration_show_error_redirect() {
    show('errorPanel');
    show('errorRedirectPanel');
    setTimeout(function () { location.href = location.pathname; }, 5000);
}

// Dates are written dd/mm/yyyy.
function datepicker() {
    var inputs = document.querySelectorAll('input.date');
    for (var i = 0; i < inputs.length; i++) {
        inputs[i].placeholder = 'dd/mm/yyyy';
        inputs[i].pattern = '\\d{2}/\\d{2}/\\d{4}';
    }
}

var request_tandc_checked = tandc_checked;
function request_show_result() { show('resultPanel'); }

var evaluation_show_result = application_show_result, evaluation_show_error = application_show_error;
