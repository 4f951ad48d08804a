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
